/*
 * Describes an XML document schema whose only root is Order in the declared target namespace. An
 * Order holds exactly one Header, then one or more LineItem elements, and every value is an
 * integer attribute. XmlContent returns the schema text, and RootNodes lists Order to match the
 * SchemaRoots attribute. RawSchema reads and writes a static field, so every instance shares one
 * stored schema object.
 */
using Microsoft.XLANGs.BaseTypes;
namespace BTSPracCourse.RulesEngine.Schemas {
    
    
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http:/www.orders-sample.example/BTSPracCourse.RulesEngine.Schemas.OrdersSchema",@"Order")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"Order"})]
    [System.SerializableAttribute()]
    public sealed class OrdersSchema : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static and not serialized, so one object is shared by all instances in the process. It
        // stays null until something assigns it through RawSchema.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // When absent, the Header ClientID and SpecialDiscount attributes default to 0, and so
        // does LineItem DiscountRate. LineItem Price is optional and has no default, and ID and
        // Quantity have no default either.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http:/www.orders-sample.example/BTSPracCourse.RulesEngine.Schemas.OrdersSchema"" targetNamespace=""http:/www.orders-sample.example/BTSPracCourse.RulesEngine.Schemas.OrdersSchema"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""Order"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Header"">
          <xs:complexType>
            <xs:attribute default=""0"" name=""ClientID"" type=""xs:int"" />
            <xs:attribute default=""0"" name=""SpecialDiscount"" type=""xs:int"" />
          </xs:complexType>
        </xs:element>
        <xs:element minOccurs=""1"" maxOccurs=""unbounded"" name=""LineItem"">
          <xs:complexType>
            <xs:attribute name=""ID"" type=""xs:int"" />
            <xs:attribute name=""Quantity"" type=""xs:int"" />
            <xs:attribute name=""Price"" type=""xs:int"" use=""optional"" />
            <xs:attribute default=""0"" name=""DiscountRate"" type=""xs:int"" />
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public OrdersSchema() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // A new array is built on each call, so changes a caller makes to it do not reach
                // later calls. Its single entry must stay equal to the SchemaRoots attribute and
                // to the schema's top element.
                string[] _RootElements = new string [1];
                _RootElements[0] = "Order";
                return _RootElements;
            }
        }
        
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            // The setter writes the shared static field, so a value assigned through any instance
            // is then returned by every instance.
            set {
                _rawSchema = value;
            }
        }
    }
}
