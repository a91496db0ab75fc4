/*
 * Defines two BizTalk XLANG message types, one for purchase orders and one for invoices, each
 * holding a single part wrapped around its schema type. Each constructor hands the message name
 * and context to BTXMessage, then builds and registers that part under the name "part" at index 0,
 * matching the part list in its attribute.
 */
namespace BTSPracCOurse.BAM.Sample
{

    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// The part name "part" and index 0 listed here must stay in step with the field and the
    /// AddPart call below.
    /// </summary>
    [Serializable]
    [MessageTypeAttribute(
        EXLangSAccess.ePublic,
        EXLangSMessageInfo.eThirdKind,
        "BTSPracCOurse.BAM.Sample.PurchaseOrderSchema",
        new System.Type[] { typeof(PurchaseOrderSchema) },
        new string[] { "part" },
        new System.Type[] { typeof(__BTSPracCOurse_BAM_Sample_PurchaseOrderSchema__) },
        0,
        @"http:/www.coursehost.example/BTSPracCourse#PurchaseOrder")]
    public sealed class __messagetype_BTSPracCOurse_BAM_Sample_PurchaseOrderSchema : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
    {
        
        public __BTSPracCOurse_BAM_Sample_PurchaseOrderSchema__ part;

        // The same wrapper object is kept in the field and registered with AddPart, so code using
        // either one sees the same part.
        private void __CreatePartWrappers()
        {

            this.part = new __BTSPracCOurse_BAM_Sample_PurchaseOrderSchema__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_BTSPracCOurse_BAM_Sample_PurchaseOrderSchema(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx)
        {
            // Runs after the base constructor, so AddPart works on an already set-up BTXMessage.
            this.__CreatePartWrappers();
        }
    }
    
    
    /// <summary>
    /// Same layout as the purchase order type, bound to InvoiceSchema and its wrapper.
    /// </summary>
    [Serializable]
    [MessageTypeAttribute(
        EXLangSAccess.ePublic,
        EXLangSMessageInfo.eThirdKind,
        "BTSPracCOurse.BAM.Sample.InvoiceSchema",
        new System.Type[] { typeof(InvoiceSchema) },
        new string[] { "part" },
        new System.Type[] { typeof(__BTSPracCOurse_BAM_Sample_InvoiceSchema__) },
        0,
        @"http:/www.coursehost.example/BTSPracCourse#Invoice")]
    public sealed class __messagetype_BTSPracCOurse_BAM_Sample_InvoiceSchema : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
    {
        
        public __BTSPracCOurse_BAM_Sample_InvoiceSchema__ part;

        private void __CreatePartWrappers()
        {
            
            this.part = new __BTSPracCOurse_BAM_Sample_InvoiceSchema__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_BTSPracCOurse_BAM_Sample_InvoiceSchema(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx)
        {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Has no members and carries only the BPELExportable attribute, set to false.
    /// </summary>
    [BPELExportableAttribute(false)]
    public sealed class _MODULE_PROXY_
    {
    }
}
