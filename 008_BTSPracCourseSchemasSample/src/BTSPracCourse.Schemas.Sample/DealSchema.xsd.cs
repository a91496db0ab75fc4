/*
 * Describes an XML document type in the DealSchema target namespace whose single root, Root, has
 * an empty complex type, so a valid instance is that element alone, with no children and no
 * attributes. XmlContent hands out the XSD as a constant string, RootNodes names the same root,
 * and RawSchema gives the base class a static slot to keep an object in.
 */
namespace BTSPracCourse.Schemas.Sample {
    [global::Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"Root"})]
    [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://www.ObdaVia.example/BTSPracCourseSchemas/DealSchema", @"Root")]
    [System.SerializableAttribute()]
    public sealed class DealSchema : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so every DealSchema instance reads and writes the same stored object.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http://www.ObdaVia.example/BTSPracCourseSchemas/DealSchema"" targetNamespace=""http://www.ObdaVia.example/BTSPracCourseSchemas/DealSchema"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""Root"">
    <xs:complexType />
  </xs:element>
</xs:schema>";
        
        public DealSchema() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // Built fresh each call, so callers may modify the returned array without
                // affecting other callers.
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
