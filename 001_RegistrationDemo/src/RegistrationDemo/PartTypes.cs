/*
 * Declares two serializable message-part types, one tied to the purchase order schema and one to
 * the invoice schema; neither adds behaviour, and each only passes the owning XMessage, the part
 * name and the part index on to XSDPart.
 */
namespace BTSPracCOurse.BAM.Sample
{

    using System;
    
    
    [Serializable]
    public sealed class __BTSPracCOurse_BAM_Sample_PurchaseOrderSchema__ : Microsoft.XLANGs.Core.XSDPart
    {

        public __BTSPracCOurse_BAM_Sample_PurchaseOrderSchema__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index)
        {
        }
    }
    
    
    [Serializable]
    public sealed class __BTSPracCOurse_BAM_Sample_InvoiceSchema__ : Microsoft.XLANGs.Core.XSDPart
    {

        public __BTSPracCOurse_BAM_Sample_InvoiceSchema__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index)
        {
        }
    }
}
