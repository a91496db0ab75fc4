/*
 * Describes a nested news document: a NewsML root holds any number of NewsItem elements, each
 * NewsItem holds any number of Identification elements, and each Identification holds any number
 * of NewsIdentifier elements. A NewsIdentifier may carry a ProviderId and a RevisionId, which are
 * declared as global elements and pulled in by reference. XmlContent returns this XSD, and
 * RootNodes names only NewsML.
 */
namespace BTSPracCourse.Schemas.Sample {
    [global::Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"NewsML"})]
    [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://www.ObdaVia.example/BTSPracCourseSchemas/NewsSchema", @"NewsML")]
    [System.SerializableAttribute()]
    public sealed class NewsML : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The xs:all group lets ProviderId and RevisionId appear in either order, at most once
        // each, and both may be absent. A validating reader that applies schema defaults turns an
        // empty RevisionId into the value 1, with PreviousRevision set to 0 and Update set to N.
        // PreviousRevision must be a non-negative integer, so a value of -1 fails validation.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http://www.ObdaVia.example/BTSPracCourseSchemas/NewsSchema"" targetNamespace=""http://www.ObdaVia.example/BTSPracCourseSchemas/NewsSchema"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:complexType name=""IdentificationType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""NewsIdentifier"" type=""NewsIdentifierType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""NewsIdentifierType"">
    <xs:all>
      <xs:element minOccurs=""0"" ref=""ProviderId"" />
      <xs:element minOccurs=""0"" ref=""RevisionId"" />
    </xs:all>
  </xs:complexType>
  <xs:complexType name=""NewsItemType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Identification"" type=""IdentificationType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:element name=""NewsML"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""NewsItem"" type=""NewsItemType"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
  <xs:element name=""ProviderId"" type=""xs:string"" />
  <xs:element default=""1"" name=""RevisionId"">
    <xs:complexType>
      <xs:simpleContent>
        <xs:extension base=""xs:string"">
          <xs:attribute default=""0"" name=""PreviousRevision"" type=""xs:nonNegativeInteger"" use=""optional"" />
          <xs:attribute default=""N"" name=""Update"" type=""xs:string"" use=""optional"" />
        </xs:extension>
      </xs:simpleContent>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public NewsML() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // Only NewsML is listed, although ProviderId and RevisionId are also global
                // elements that the XSD itself would accept as document roots.
                string[] _RootElements = new string [1];
                _RootElements[0] = "NewsML";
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
