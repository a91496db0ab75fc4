/*
 * Describes the request message, root Root in the MultiplyRequestSchema namespace: XmlContent
 * returns the XSD text, RootNodes names Root alone, and RawSchema uses one static field that all
 * instances share.
 */
namespace BTSPracCourse.Orchestrations.Processor {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [SchemaType(SchemaTypeEnum.Document)]
    [SchemaRoots(new string[] {@"Root"})]
    [Schema(@"http://BTSPracCourse.Orchestrations.Processor.MultiplyRequestSchema",@"Root")]
    [System.Serializable]
    public sealed class MultiplyRequestSchema : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // Root has an empty complex type, so a valid instance is an empty Root element; any child
        // element or text makes it invalid.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http://BTSPracCourse.Orchestrations.Processor.MultiplyRequestSchema"" targetNamespace=""http://BTSPracCourse.Orchestrations.Processor.MultiplyRequestSchema"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""Root"">
    <xs:complexType />
  </xs:element>
</xs:schema>";
        
        public MultiplyRequestSchema() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // Built anew on each call, so changing the returned array leaves later results
                // unchanged.
                string[] _RootElements = new string [1];
                _RootElements[0] = "Root";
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
