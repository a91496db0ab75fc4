/*
 * Describes the request and response of a multiplying WCF operation as one XSD with two roots,
 * Multiply and MultiplyResponse. The outer class carries no Schema attribute and lists both roots.
 * The nested Multiply and MultiplyResponse classes each name one root with its namespace, so a
 * message can be typed by a single root. All three classes return the same XSD text, and each
 * keeps its own static RawSchema field.
 */
namespace BTSPracCourse.Orchestrations.Processor {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [SchemaType(SchemaTypeEnum.Document)]
    [SchemaRoots(new string[] {@"Multiply", @"MultiplyResponse"})]
    [System.Serializable]
    public sealed class WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // elementFormDefault is qualified, so composite, AValue, BValue, MultiplyResult and RValue
        // must sit in the target namespace too. Every child has minOccurs 0: a Multiply holding
        // composite with AValue 6 and BValue 7 is valid, and so are an empty Multiply and a
        // composite missing either value. All values are xs:int, so none can lie outside
        // -2147483648 to 2147483647.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http://www.multiplier.example/Orchestrations.WCF.BasicHttpSendAdapter.BasicHttpWcfServiceConsuming"" elementFormDefault=""qualified"" targetNamespace=""http://www.multiplier.example/Orchestrations.WCF.BasicHttpSendAdapter.BasicHttpWcfServiceConsuming"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""Multiply"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""0"" name=""composite"">
          <xs:complexType>
            <xs:sequence>
              <xs:element minOccurs=""0"" name=""AValue"" type=""xs:int"" />
              <xs:element minOccurs=""0"" name=""BValue"" type=""xs:int"" />
            </xs:sequence>
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
  <xs:element name=""MultiplyResponse"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""0"" name=""MultiplyResult"">
          <xs:complexType>
            <xs:sequence>
              <xs:element minOccurs=""0"" name=""RValue"" type=""xs:int"" />
            </xs:sequence>
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // Two entries in SchemaRoots order, index 0 Multiply and index 1 MultiplyResponse,
                // built anew on each call.
                string[] _RootElements = new string [2];
                _RootElements[0] = "Multiply";
                _RootElements[1] = "MultiplyResponse";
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
        
        // Serves the Multiply root alone in the multiplier namespace, so a document with that root
        // and namespace matches this class.
        [Schema(@"http://www.multiplier.example/Orchestrations.WCF.BasicHttpSendAdapter.BasicHttpWcfServiceConsuming",@"Multiply")]
        [SchemaRoots(new string[] {@"Multiply"})]
        [System.Serializable]
        public sealed class Multiply : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Hides the outer class's static field of the same name, so what the base class stores
            // for this class is shared with neither the outer class nor MultiplyResponse.
            [System.NonSerialized()]
            private static object _rawSchema;
            
            public Multiply() {
            }
            
            public override string XmlContent {
                get {
                    // _strSchema resolves to the outer class's constant, so this class hands out
                    // the full two-root XSD, MultiplyResponse included; only RootNodes narrows it
                    // to Multiply.
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "Multiply";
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
        
        // Mirrors Multiply for the MultiplyResponse root, with its own static field and the same
        // shared XSD text.
        [Schema(@"http://www.multiplier.example/Orchestrations.WCF.BasicHttpSendAdapter.BasicHttpWcfServiceConsuming",@"MultiplyResponse")]
        [SchemaRoots(new string[] {@"MultiplyResponse"})]
        [System.Serializable]
        public sealed class MultiplyResponse : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerialized()]
            private static object _rawSchema;
            
            public MultiplyResponse() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "MultiplyResponse";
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
}
