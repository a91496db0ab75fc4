/*
 * Transforms a NewsML document into another NewsML document of the same schema. For each NewsItem
 * whose ProviderId equals "CP", it writes a NewsItem that holds only a RevisionId with
 * PreviousRevision set to 0 and Update set to N. Items from other providers produce no output. The
 * comparison comes from a C# script embedded in the stylesheet, so the map needs no extension
 * objects.
 */
namespace BTSPracCourse.Maps.Samples {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("BTSPracCourse.Schemas.Sample.NewsML", typeof(global::BTSPracCourse.Schemas.Sample.NewsML))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("BTSPracCourse.Schemas.Sample.NewsML", typeof(global::BTSPracCourse.Schemas.Sample.NewsML))]
    public sealed class OutputNodesConditionalMap : global::Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// LogicalEq compares two values as numbers when both parse as doubles under the invariant
        /// culture, with thousands separators allowed, so "1,000" equals "1000". Otherwise it uses
        /// an ordinal string comparison, so "cp" or " CP" do not match "CP". A missing ProviderId
        /// becomes the empty string through string(), which fails to match.
        /// </summary>
        private const string _strMap = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\n<xsl:stylesheet xmlns:xsl=\"http://www.w3.org/1999/XSL" +
"/Transform\" xmlns:msxsl=\"urn:schemas-microsoft-com:xslt\" xmlns:var=\"http://schemas.microsoft.com/Bi" +
"zTalk/2003/var\" exclude-result-prefixes=\"msxsl var userCSharp\" version=\"1.0\" xmlns:ns0=\"http://www." +
"ObdaVia.example/BTSPracCourseSchemas/NewsSchema\" xmlns:userCSharp=\"http://schemas.microsoft.com/" +
"BizTalk/2003/userCSharp\">\n  <xsl:output omit-xml-declaration=\"yes\" method=\"xml\" version=\"1.0\" />" +
"\n  <xsl:template match=\"/\">\n    <xsl:apply-templates select=\"/ns0:NewsML\" />\n  </xsl:template>\n  <x" +
"sl:template match=\"/ns0:NewsML\">\n    <ns0:NewsML>\n      <xsl:for-each select=\"NewsItem\">\n        <" +
"xsl:variable name=\"var:v1\" select=\"userCSharp:LogicalEq(string(Identification/NewsIdentifier/ns0:Prov" +
"iderId/text()) , &quot;CP&quot;)\" />\n        <xsl:if test=\"$var:v1\">\n          <NewsItem>\n       " +
"     <Identification>\n              <NewsIdentifier>\n                <ns0:RevisionId>\n               " +
"   <xsl:attribute name=\"PreviousRevision\">\n                    <xsl:text>0</xsl:text>\n              " +
"    </xsl:attribute>\n                  <xsl:attribute name=\"Update\">\n                    <xsl:text" +
">N</xsl:text>\n                  </xsl:attribute>\n                </ns0:RevisionId>\n              <" +
"/NewsIdentifier>\n            </Identification>\n          </NewsItem>\n        </xsl:if>\n      </x" +
"sl:for-each>\n      <xsl:value-of select=\"./text()\" />\n    </ns0:NewsML>\n  </xsl:template>\n  <msx" +
"sl:script language=\"C#\" implements-prefix=\"userCSharp\"><![CDATA[\npublic bool LogicalEq(string val" +
"1, string val2)\n{\n\tbool ret = false;\n\tdouble d1 = 0;\n\tdouble d2 = 0;\n\tif (IsNumeric(val1, ref" +
" d1) && IsNumeric(val2, ref d2))\n\t{\n\t\tret = d1 == d2;\n\t}\n\telse\n\t{\n\t\tret = String.Compare(" +
"val1, val2, StringComparison.Ordinal) == 0;\n\t}\n\treturn ret;\n}\n\n\npublic bool IsNumeric(stri" +
"ng val)\n{\n\tif (val == null)\n\t{\n\t\treturn false;\n\t}\n\tdouble d = 0;\n\treturn Double.TryP" +
"arse(val, System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.Floa" +
"t, System.Globalization.CultureInfo.InvariantCulture, out d);\n}\n\npublic bool IsNumeric(string" +
" val, ref double d)\n{\n\tif (val == null)\n\t{\n\t\treturn false;\n\t}\n\treturn Double.TryParse(" +
"val, System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.Float, Sys" +
"tem.Globalization.CultureInfo.InvariantCulture, out d);\n}\n\n\n]]></msxsl:script>\n</xsl:stylesh" +
"eet>";
        
        /// <summary>
        /// Empty list: the only functions the stylesheet calls come from its inline script.
        /// </summary>
        private const string _strArgList = "<ExtensionObjects />";
        
        private const string _strSrcSchemasList0 = "BTSPracCourse.Schemas.Sample.NewsML";
        
        /// <summary>
        /// Source and target are the same NewsML type, each held as a typed null constant.
        /// </summary>
        private const global::BTSPracCourse.Schemas.Sample.NewsML _srcSchemaTypeReference0 = null;
        
        private const string _strTrgSchemasList0 = "BTSPracCourse.Schemas.Sample.NewsML";
        
        private const global::BTSPracCourse.Schemas.Sample.NewsML _trgSchemaTypeReference0 = null;
        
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
        /// Both arrays name the same NewsML schema and are built fresh on each read.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string[1];
                _SrcSchemas[0] = @"BTSPracCourse.Schemas.Sample.NewsML";
                return _SrcSchemas;
            }
        }
        
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = @"BTSPracCourse.Schemas.Sample.NewsML";
                return _TrgSchemas;
            }
        }
    }
}
