/*
 * Maps a flat-file Entries document to a Prices document with XSLT. For each Entry, it copies
 * DIN_NBR and PACKAGE_SIZE and writes NewAMT as the result of GetNewPrice. That call passes, as
 * strings, the manufacturer code and the provincial, manufacturer and wholesale prices. The
 * extension-object list binds the ScriptNS0 prefix to a class in another assembly that supplies
 * GetNewPrice. The other members report the stylesheet, that list and the two schema names.
 */
namespace BTSPracCourse.Maps.Samples {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("BTSPracCourse.Schemas.Sample.GreenShieldFlatFileSchema", typeof(global::BTSPracCourse.Schemas.Sample.GreenShieldFlatFileSchema))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("BTSPracCourse.Schemas.Sample.DrugPriceSchema", typeof(global::BTSPracCourse.Schemas.Sample.DrugPriceSchema))]
    public sealed class GreenShieldToDrugPriceMap : global::Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// DrugPrice and its children are written with no namespace, while Prices is in the ns0
        /// namespace. Any direct text of each Entry, and of Entries itself, is copied after the
        /// elements. A missing source field yields an empty element, and GetNewPrice then receives
        /// an empty string.
        /// </summary>
        private const string _strMap = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\n<xsl:stylesheet xmlns:xsl=\"http://www.w3.org/1999/XSL/Transf" +
"orm\" xmlns:msxsl=\"urn:schemas-microsoft-com:xslt\" xmlns:var=\"http://schemas.microsoft.com/BizTa" +
"lk/2003/var\" exclude-result-prefixes=\"msxsl var s0 ScriptNS0\" version=\"1.0\" xmlns:ns0=\"http://www" +
".ObdaVia.example/DrugPriceSchema\" xmlns:s0=\"http://www.ObdaVia.example/GreenShieldFlatFileSc" +
"hema\" xmlns:ScriptNS0=\"http://schemas.microsoft.com/BizTalk/2003/ScriptNS0\">\n  <xsl:output omit-x" +
"ml-declaration=\"yes\" method=\"xml\" version=\"1.0\" />\n  <xsl:template match=\"/\">\n    <xsl:apply" +
"-templates select=\"/s0:Entries\" />\n  </xsl:template>\n  <xsl:template match=\"/s0:Entries\">\n    <" +
"ns0:Prices>\n      <xsl:for-each select=\"Entry\">\n        <DrugPrice>\n          <DIN_NBR>\n         " +
"   <xsl:value-of select=\"DIN_NBR/text()\" />\n          </DIN_NBR>\n          <Package_Size>\n          " +
"  <xsl:value-of select=\"PACKAGE_SIZE/text()\" />\n          </Package_Size>\n          <xsl:variable nam" +
"e=\"var:v1\" select=\"ScriptNS0:GetNewPrice(string(MANUFACTURER_CODE/text()) , string(PROVINCIAL_PRICE/" +
"text()) , string(MANUFACTURER_PRICE/text()) , string(WHOLESALE_PRICE/text()))\" />\n          <NewA" +
"MT>\n            <xsl:value-of select=\"$var:v1\" />\n          </NewAMT>\n          <xsl:value-of se" +
"lect=\"./text()\" />\n        </DrugPrice>\n      </xsl:for-each>\n      <xsl:value-of select=\"./tex" +
"t()\" />\n    </ns0:Prices>\n  </xsl:template>\n</xsl:stylesheet>";
        
        /// <summary>
        /// The assembly and class named here must match what is deployed, or the
        /// ScriptNS0:GetNewPrice call cannot be resolved when the map runs.
        /// </summary>
        private const string _strArgList = "<ExtensionObjects>\n  <ExtensionObject Namespace=\"http://schemas.microsoft.com/BizTalk/200" +
"3/ScriptNS0\" AssemblyName=\"BTSPracCourse.Maps.Scrpits, Version=1.0.0.0, Culture=neutral, PublicKey" +
"Token=e56921b90feec973\" ClassName=\"BTSPracCourse.Maps.Scripts.GarviRenScripts\" />\n</ExtensionO" +
"bjects>";
        
        private const string _strSrcSchemasList0 = "BTSPracCourse.Schemas.Sample.GreenShieldFlatFileSchema";
        
        /// <summary>
        /// Typed null constants keep a reference to each schema type without creating an instance.
        /// </summary>
        private const global::BTSPracCourse.Schemas.Sample.GreenShieldFlatFileSchema _srcSchemaTypeReference0 = null;
        
        private const string _strTrgSchemasList0 = "BTSPracCourse.Schemas.Sample.DrugPriceSchema";
        
        private const global::BTSPracCourse.Schemas.Sample.DrugPriceSchema _trgSchemaTypeReference0 = null;
        
        public override string XmlContent {
            get {
                return _strMap;
            }
        }
        
        public override string XsltArgumentListContent {
            get {
                return _strArgList;
            }
        }
        
        /// <summary>
        /// Returns a new one-element array on each read; the same applies to TargetSchemas below.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string[1];
                _SrcSchemas[0] = @"BTSPracCourse.Schemas.Sample.GreenShieldFlatFileSchema";
                return _SrcSchemas;
            }
        }
        
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = @"BTSPracCourse.Schemas.Sample.DrugPriceSchema";
                return _TrgSchemas;
            }
        }
    }
}
