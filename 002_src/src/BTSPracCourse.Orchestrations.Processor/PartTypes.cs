/*
 * Declares four message-part types, whose names point to MultiplyRequestSchema, ResponseSchema,
 * and the Multiply and MultiplyResponse roots of the multiplier schema. Each sealed class derives
 * from XSDPart and only forwards its constructor arguments, so all of its behaviour comes from
 * that base.
 */
namespace BTSPracCourse.Orchestrations.Processor {
    using System;
    
    
    [Serializable()]
    public sealed class __BTSPracCourse_Orchestrations_Processor_MultiplyRequestSchema__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// The message, part name and index pass to XSDPart unchanged, so a part's name and
        /// position in its message are whatever the caller supplies; the other three classes do the
        /// same.
        /// </summary>
        public __BTSPracCourse_Orchestrations_Processor_MultiplyRequestSchema__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
    }
    
    [Serializable()]
    public sealed class __BTSPracCourse_Orchestrations_Processor_ResponseSchema__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __BTSPracCourse_Orchestrations_Processor_ResponseSchema__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
    }
    
    [Serializable()]
    public sealed class __BTSPracCourse_Orchestrations_Processor_WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming_Multiply__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __BTSPracCourse_Orchestrations_Processor_WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming_Multiply__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
    }
    
    [Serializable()]
    public sealed class __BTSPracCourse_Orchestrations_Processor_WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming_MultiplyResponse__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __BTSPracCourse_Orchestrations_Processor_WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming_MultiplyResponse__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
    }
}
