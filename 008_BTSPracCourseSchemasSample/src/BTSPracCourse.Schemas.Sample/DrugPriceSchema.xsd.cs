/*
 * Describes a price list document: a Prices root holding any number of DrugPrice entries, each
 * carrying a DIN_NBR, a Package_Size and a NewAMT value. The XSD is served as a constant through
 * XmlContent, RootNodes repeats Prices, and RawSchema exposes a static slot shared by all
 * instances.
 */
namespace BTSPracCourse.Schemas.Sample {
    [global::Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"Prices"})]
    [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://www.ObdaVia.example/DrugPriceSchema", @"Prices")]
    [System.SerializableAttribute()]
    public sealed class DrugPriceSchema : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Each DrugPrice must contain all three fields, once each and in this order. A Prices
        // element with no DrugPrice is valid. Every field is xs:string, so the schema accepts
        // NewAMT values such as 12.50 and abc alike and performs no numeric check.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http://www.ObdaVia.example/DrugPriceSchema"" targetNamespace=""http://www.ObdaVia.example/DrugPriceSchema"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""Prices"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""DrugPrice"">
          <xs:complexType>
            <xs:sequence>
              <xs:element name=""DIN_NBR"" type=""xs:string"" />
              <xs:element name=""Package_Size"" type=""xs:string"" />
              <xs:element name=""NewAMT"" type=""xs:string"" />
            </xs:sequence>
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public DrugPriceSchema() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // New one-element array per call; edits by a caller do not carry over.
                string[] _RootElements = new string [1];
                _RootElements[0] = "Prices";
                return _RootElements;
            }
        }
        
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
            _rawSchema = value;
            }
        }
    }
}
