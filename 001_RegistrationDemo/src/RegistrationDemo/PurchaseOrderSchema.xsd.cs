/*
 * Describes an XML document type whose only root, PurchaseOrder, has an empty complex type, so a
 * valid instance is that bare element with no children or attributes. XmlContent returns the XSD
 * as a constant, and RootNodes repeats the root name.
 */
namespace BTSPracCOurse.BAM.Sample
{

    using Microsoft.XLANGs.BaseTypes;


    [SchemaType(SchemaTypeEnum.Document)]
    [SchemaRoots(new string[] { @"PurchaseOrder" })]
    [Schema(@"http:/www.coursehost.example/BTSPracCourse", @"PurchaseOrder")]
    [System.Serializable]
    public sealed class PurchaseOrderSchema : Microsoft.XLANGs.BaseTypes.SchemaBase
    {

        // Static, so the object stored through RawSchema is shared by every instance of this
        // class.
        [System.NonSerialized()]
        private static object _rawSchema;

        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http:/www.coursehost.example/BTSPracCourse"" targetNamespace=""http:/www.coursehost.example/BTSPracCourse"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""PurchaseOrder"">
    <xs:complexType />
  </xs:element>
</xs:schema>";

        public PurchaseOrderSchema()
        {
        }

        public override string XmlContent
        {
            get
            {
                return _strSchema;
            }
        }

        public override string[] RootNodes
        {
            get
            {
                // A new array on each call, so a caller that edits it cannot change what later
                // calls return.
                string[] _RootElements = new string[1];
                _RootElements[0] = "PurchaseOrder";
                return _RootElements;
            }
        }

        protected override object RawSchema
        {
            get
            {
                return _rawSchema;
            }
            set
            {
                _rawSchema = value;
            }
        }
    }
}
