/*
 * Describes a document of price entries: an Entries root with any number of Entry elements, each
 * holding six string fields for a DIN number, package size, manufacturer code and three prices.
 * XmlContent returns the XSD constant, RootNodes repeats Entries, and RawSchema exposes a static
 * slot shared by all instances.
 */
namespace BTSPracCourse.Schemas.Sample {
    [global::Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"Entries"})]
    [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://www.ObdaVia.example/GreenShieldFlatFileSchema", @"Entries")]
    [System.SerializableAttribute()]
    public sealed class GreenShieldFlatFileSchema : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // All six children are required, once each and in exactly this order, and all are
        // xs:string, so prices are not checked as numbers. XML names are case-sensitive, so
        // PACKAGE_SIZE here and Package_Size in DrugPriceSchema are different elements, which
        // matters when copying values between the two.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http://www.ObdaVia.example/GreenShieldFlatFileSchema"" targetNamespace=""http://www.ObdaVia.example/GreenShieldFlatFileSchema"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""Entries"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Entry"">
          <xs:complexType>
            <xs:sequence>
              <xs:element name=""DIN_NBR"" type=""xs:string"" />
              <xs:element name=""PACKAGE_SIZE"" type=""xs:string"" />
              <xs:element name=""MANUFACTURER_CODE"" type=""xs:string"" />
              <xs:element name=""PROVINCIAL_PRICE"" type=""xs:string"" />
              <xs:element name=""MANUFACTURER_PRICE"" type=""xs:string"" />
              <xs:element name=""WHOLESALE_PRICE"" type=""xs:string"" />
            </xs:sequence>
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public GreenShieldFlatFileSchema() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // Fresh array per call, so a caller cannot alter the root list seen by others.
                string[] _RootElements = new string [1];
                _RootElements[0] = "Entries";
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
