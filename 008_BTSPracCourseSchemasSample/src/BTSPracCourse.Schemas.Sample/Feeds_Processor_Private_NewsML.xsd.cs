/*
 * Describes a NewsML-style news feed document to the BizTalk XLANG schema layer by exposing a
 * fixed XSD text and its single root element. Feeds_Processor_Private_NewsML derives from
 * SchemaBase and overrides three members: XmlContent returns the schema text, RootNodes names the
 * root, and RawSchema reads and writes a static slot. The instance itself holds no state, so every
 * instance reports the same schema and shares whatever object is stored in that slot. The root
 * name "NewsML" appears in the class attributes, in the schema's root_reference annotation and in
 * RootNodes, and these must stay in step if the root is renamed.
 */
namespace BTSPracCourse.Schemas.Sample {
    /// <summary>
    /// Document marks this as a message schema rather than a property schema. The SchemaAttribute
    /// pairs the target namespace with the root name "NewsML"; BizTalk combines these two into the
    /// namespace#root message type it matches incoming documents against, so changing either value
    /// changes which messages resolve to this class.
    /// </summary>
    [global::Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"NewsML"})]
    [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://www.ObdaVia.com/feedsengine", @"NewsML")]
    [System.SerializableAttribute()]
    public sealed class Feeds_Processor_Private_NewsML : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Holds the parsed form of the schema once the base class stores it through RawSchema. It
        // is static, so one value is shared across all instances, and it stays null until the base
        // class assigns it.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Declares a schema whose elementFormDefault is unqualified. Only top-level elements such
        // as NewsML, HeadLine or RevisionId must carry the target namespace, while locally
        // declared children such as NewsItem, Catalog or Party must appear without a namespace.
        // Nearly every child is optional and unbounded, so an empty NewsML element is valid.
        // NewsIdentifierType uses xs:all, so its seven children may appear in any order but at
        // most once each. NewsEnvelope must contain exactly one DateAndTime, because no occurrence
        // bounds are given. Urgency's FormalName is an xs:byte, so a value of 200 fails validation
        // while 5 passes. RevisionId defaults its text to 1, PreviousRevision to 0 and Update to
        // N.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http://www.ObdaVia.com/feedsengine"" elementFormDefault=""unqualified"" targetNamespace=""http://www.ObdaVia.com/feedsengine"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:annotation>
    <xs:appinfo>
      <b:schemaInfo root_reference=""NewsML"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" />
    </xs:appinfo>
  </xs:annotation>
  <xs:complexType name=""AdministrativeMetadataType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" ref=""FileName"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Source"" type=""SourceType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""SourceType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Party"" type=""PartyType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""PartyType"">
    <xs:attribute name=""FormalName"" type=""xs:string"" use=""optional"" />
    <xs:attribute name=""Scheme"" type=""xs:string"" use=""optional"" />
  </xs:complexType>
  <xs:complexType name=""SubjectCodeType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""SubjectMatter"" type=""SubjectMatterType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""SubjectMatterType"">
    <xs:attribute name=""FormalName"" type=""xs:string"" use=""optional"" />
    <xs:attribute name=""Scheme"" type=""xs:string"" use=""optional"" />
  </xs:complexType>
  <xs:element name=""ByLine"" type=""xs:anyType"" />
  <xs:element name=""Byline"">
    <xs:complexType />
  </xs:element>
  <xs:complexType name=""ContentItemType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""MediaType"" type=""MediaTypeType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""MimeType"" type=""MimeTypeType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Property"" type=""PropertyType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""DataContent"" type=""DataContentType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""ImageCaption"">
        <xs:complexType>
          <xs:simpleContent>
            <xs:extension base=""xs:string"" />
          </xs:simpleContent>
        </xs:complexType>
      </xs:element>
    </xs:sequence>
    <xs:attribute name=""Href"" type=""xs:string"" use=""optional"" />
    <xs:attribute name=""OriginalHref"" type=""xs:string"" use=""optional"" />
  </xs:complexType>
  <xs:element name=""CreditLine"" type=""xs:string"" />
  <xs:element name=""DateId"" type=""xs:string"" />
  <xs:element name=""DateLine"" type=""xs:string"" />
  <xs:complexType name=""DescriptiveMetadataType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Language"" type=""LanguageType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""SubjectCode"" type=""SubjectCodeType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""OfInterestTo"" type=""OfInterestToType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:element name=""FileName"">
    <xs:complexType />
  </xs:element>
  <xs:element name=""HeadLine"" type=""xs:string"" />
  <xs:complexType name=""IdentificationType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""NewsIdentifier"" type=""NewsIdentifierType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""OfInterestToType"">
    <xs:simpleContent>
      <xs:extension base=""xs:string"">
        <xs:attribute name=""FormalName"" type=""xs:string"" use=""optional"" />
        <xs:attribute name=""Scheme"" type=""xs:string"" use=""optional"" />
      </xs:extension>
    </xs:simpleContent>
  </xs:complexType>
  <xs:complexType name=""LanguageType"">
    <xs:simpleContent>
      <xs:extension base=""xs:string"">
        <xs:attribute name=""FormalName"" type=""xs:string"" use=""optional"" />
        <xs:attribute name=""Scheme"" type=""xs:string"" use=""optional"" />
      </xs:extension>
    </xs:simpleContent>
  </xs:complexType>
  <xs:complexType name=""MediaTypeType"">
    <xs:simpleContent>
      <xs:extension base=""xs:string"">
        <xs:attribute name=""FormalName"" type=""xs:string"" use=""optional"" />
        <xs:attribute name=""Scheme"" type=""xs:string"" use=""optional"" />
      </xs:extension>
    </xs:simpleContent>
  </xs:complexType>
  <xs:complexType name=""MimeTypeType"">
    <xs:simpleContent>
      <xs:extension base=""xs:string"">
        <xs:attribute name=""FormalName"" type=""xs:string"" use=""optional"" />
        <xs:attribute name=""Scheme"" type=""xs:string"" use=""optional"" />
      </xs:extension>
    </xs:simpleContent>
  </xs:complexType>
  <xs:complexType name=""NewsComponentType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""NewsLines"" type=""NewsLinesType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""AdministrativeMetadata"" type=""AdministrativeMetadataType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""DescriptiveMetadata"" type=""DescriptiveMetadataType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""ContentItem"" type=""ContentItemType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""NewsIdentifierType"">
    <xs:all>
      <xs:element minOccurs=""0"" ref=""ProviderId"" />
      <xs:element minOccurs=""0"" ref=""DateId"" />
      <xs:element minOccurs=""0"" ref=""NewsItemId"" />
      <xs:element minOccurs=""0"" ref=""SectionName"" />
      <xs:element minOccurs=""0"" ref=""RevisionId"" />
      <xs:element minOccurs=""0"" ref=""PublicIdentifier"" />
      <xs:element minOccurs=""0"" ref=""SearchId"" />
    </xs:all>
  </xs:complexType>
  <xs:complexType name=""NewsItemType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Identification"" type=""IdentificationType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""NewsManagement"" type=""NewsManagementType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""NewsComponent"" type=""NewsComponentType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:element name=""NewsItemId"" type=""xs:string"" />
  <xs:complexType name=""NewsItemTypeType"">
    <xs:simpleContent>
      <xs:extension base=""xs:string"">
        <xs:attribute name=""Scheme"" type=""xs:string"" use=""optional"" />
        <xs:attribute name=""FormalName"" type=""xs:string"" use=""optional"" />
      </xs:extension>
    </xs:simpleContent>
  </xs:complexType>
  <xs:complexType name=""NewsLineType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""NewsLineType"" type=""NewsLineTypeType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" ref=""NewsLineText"" />
    </xs:sequence>
  </xs:complexType>
  <xs:element name=""NewsLineText"" type=""xs:string"" />
  <xs:complexType name=""NewsLineTypeType"">
    <xs:simpleContent>
      <xs:extension base=""xs:string"">
        <xs:attribute name=""FormalName"" type=""xs:string"" use=""optional"" />
      </xs:extension>
    </xs:simpleContent>
  </xs:complexType>
  <xs:complexType name=""NewsLinesType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" ref=""HeadLine"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" ref=""ByLine"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" ref=""Byline"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" ref=""DateLine"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""CopyrightLine"" type=""xs:anyType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""SlugLine"" type=""xs:anyType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""KeywordLine"" type=""xs:anyType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" ref=""CreditLine"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""NewsLine"" type=""NewsLineType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:element name=""NewsML"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Catalog"" type=""CatalogType"" />
        <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""NewsEnvelope"" type=""NewsEnvelopeType"" />
        <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""NewsItem"" type=""NewsItemType"" />
      </xs:sequence>
      <xs:attribute name=""ProviderName"" type=""xs:string"" use=""optional"" />
      <xs:attribute name=""ProviderChannel"" type=""xs:string"" use=""optional"" />
      <xs:attribute name=""Language"" type=""xs:string"" use=""optional"" />
      <xs:attribute name=""SourceLocation"" type=""xs:string"" use=""optional"" />
    </xs:complexType>
  </xs:element>
  <xs:complexType name=""NewsManagementType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""NewsItemType"" type=""NewsItemTypeType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""FirstCreated"" type=""xs:anyType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""ThisRevisionCreated"" type=""xs:anyType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Status"" type=""StatusType"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Urgency"" type=""UrgencyType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""StatusType"">
    <xs:attribute name=""FormalName"" type=""xs:string"" use=""optional"" />
    <xs:attribute name=""Scheme"" type=""xs:string"" use=""optional"" />
  </xs:complexType>
  <xs:complexType name=""UrgencyType"">
    <xs:attribute name=""FormalName"" type=""xs:byte"" use=""optional"" />
    <xs:attribute name=""Scheme"" type=""xs:string"" use=""optional"" />
  </xs:complexType>
  <xs:complexType name=""DataContentType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""body"" type=""xs:string"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""PropertyType"">
    <xs:attribute name=""FormalName"" type=""xs:string"" use=""optional"" />
    <xs:attribute name=""value"" type=""xs:string"" use=""optional"" />
  </xs:complexType>
  <xs:element name=""ProviderId"" type=""xs:string"" />
  <xs:element name=""SearchId"" type=""xs:anyType"" />
  <xs:element name=""SectionName"" type=""xs:string"" />
  <xs:complexType name=""CatalogType"">
    <xs:attribute name=""Href"" type=""xs:anyURI"" use=""optional"" />
  </xs:complexType>
  <xs:complexType name=""NewsEnvelopeType"">
    <xs:sequence>
      <xs:element name=""DateAndTime"" type=""xs:anyType"" />
    </xs:sequence>
  </xs:complexType>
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
  <xs:element name=""PublicIdentifier"" type=""xs:string"" />
</xs:schema>";
        
        // Adds nothing beyond the base constructor. All of the schema's content comes from the
        // constant text and the static field, so construction has no per-instance setup.
        public Feeds_Processor_Private_NewsML() {
        }
        
        // Returns the schema text itself, so any edit to the schema means editing the constant
        // above. The text must stay well-formed XSD, since this text is the schema the base class
        // works with.
        public override string XmlContent {
            // Has no caching or transformation step. Every call returns the same constant string
            // instance.
            get {
                // The returned text opens with an XML declaration naming utf-16. This matches how
                // a .NET string holds its characters in memory.
                return _strSchema;
            }
        }
        
        // Lists the elements that may be the document root. There is exactly one, matching the
        // SchemaRoots attribute and the root_reference annotation inside the schema text. Other
        // top-level elements in the schema, such as HeadLine, FileName or ByLine, exist only so
        // that they can be referenced from inside other types; they are not offered as roots.
        public override string[] RootNodes {
            // Builds a new array on each call rather than returning a shared one. A caller that
            // overwrites an entry therefore cannot change what later calls return.
            get {
                // Sizes the array at one element because the schema declares a single root. Adding
                // a root requires both a larger array here and a matching change to the
                // SchemaRoots attribute.
                string[] _RootElements = new string [1];
                // Must match the root element's name in the schema text exactly, including case.
                // For example, "newsml" would not match a NewsML document.
                _RootElements[0] = "NewsML";
                // Returns the one-element array { "NewsML" } to the base class.
                return _RootElements;
            }
        }
        
        // Lets SchemaBase store and fetch a processed form of the schema. The property is typed as
        // object, so this class neither inspects nor builds that value; it only keeps it for the
        // base class.
        protected override object RawSchema {
            // Returns whatever was last assigned through the setter. It returns null before the
            // first assignment.
            get {
                // Reads the static field, so the value read here is the same for every instance of
                // this class.
                return _rawSchema;
            }
            // Receives the value from the base class. No check is made, so null or any other
            // object is accepted as given.
            set {
            // Stores the value in the shared static field. An assignment made through one instance
            // is therefore visible through all others, and a later assignment replaces the earlier
            // one for every instance.
            _rawSchema = value;
            }
        }
    }
}
