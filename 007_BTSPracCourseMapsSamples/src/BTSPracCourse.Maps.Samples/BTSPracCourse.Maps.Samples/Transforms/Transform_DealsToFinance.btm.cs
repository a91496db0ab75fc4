/*
 * Declares a transform from two source schemas, deals and deal status, to a finance feed schema.
 * The two inputs arrive under the aggregate Root element in the s1 namespace. The stylesheet gives
 * that Root an empty template, so the result holds no elements. The other members report the
 * stylesheet, an empty extension-object list and the schema names.
 */
namespace BTSPracCourse.Maps.Samples {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("BTSPracCourse.Schemas.Sample.DealSchema", typeof(global::BTSPracCourse.Schemas.Sample.DealSchema))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("BTSPracCourse.Schemas.Sample.DealsStatusSchema", typeof(global::BTSPracCourse.Schemas.Sample.DealsStatusSchema))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("BTSPracCourse.Schemas.Sample.FinanceFeedSchema", typeof(global::BTSPracCourse.Schemas.Sample.FinanceFeedSchema))]
    public sealed class Transform_DealsToFinance : global::Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// Whether or not the input root is s1:Root, the output holds no elements: the first
        /// template selects only that root, and the template that matches it has no body.
        /// </summary>
        private const string _strMap = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\n<xsl:stylesheet xmlns:xsl=\"http://www.w3.org/1999/XSL" +
"/Transform\" xmlns:msxsl=\"urn:schemas-microsoft-com:xslt\" xmlns:var=\"http://schemas.microsoft.com/Bi" +
"zTalk/2003/var\" exclude-result-prefixes=\"msxsl var s1 s0\" version=\"1.0\" xmlns:ns0=\"http://www." +
"ObdaVia.example/BTSPracCourseSchemas/DeslReportSchema\" xmlns:s1=\"http://schemas.microsoft.com/BizTalk" +
"/2003/aggschema\" xmlns:s0=\"http://www.ObdaVia.example/BTSPracCourseSchemas/DealSchema\">\n  <xsl:o" +
"utput omit-xml-declaration=\"yes\" method=\"xml\" version=\"1.0\" />\n  <xsl:template match=\"/\">\n    <" +
"xsl:apply-templates select=\"/s1:Root\" />\n  </xsl:template>\n  <xsl:template match=\"/s1:Root\" />\n</x" +
"sl:stylesheet>";
        
        /// <summary>
        /// No extension objects, because the stylesheet calls no external functions.
        /// </summary>
        private const string _strArgList = "<ExtensionObjects />";
        
        private const string _strSrcSchemasList0 = "BTSPracCourse.Schemas.Sample.DealSchema";
        
        private const global::BTSPracCourse.Schemas.Sample.DealSchema _srcSchemaTypeReference0 = null;
        
        private const string _strSrcSchemasList1 = "BTSPracCourse.Schemas.Sample.DealsStatusSchema";
        
        /// <summary>
        /// Like the other schema references, it is held only as a typed null constant.
        /// </summary>
        private const global::BTSPracCourse.Schemas.Sample.DealsStatusSchema _srcSchemaTypeReference1 = null;
        
        private const string _strTrgSchemasList0 = "BTSPracCourse.Schemas.Sample.FinanceFeedSchema";
        
        private const global::BTSPracCourse.Schemas.Sample.FinanceFeedSchema _trgSchemaTypeReference0 = null;
        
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
        /// Lists DealSchema first and DealsStatusSchema second, the same order as the
        /// _strSrcSchemasList constants, in a new array on each read.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string[2];
                _SrcSchemas[0] = @"BTSPracCourse.Schemas.Sample.DealSchema";
                _SrcSchemas[1] = @"BTSPracCourse.Schemas.Sample.DealsStatusSchema";
                return _SrcSchemas;
            }
        }
        
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = @"BTSPracCourse.Schemas.Sample.FinanceFeedSchema";
                return _TrgSchemas;
            }
        }
    }
}
