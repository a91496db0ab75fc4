/*
 * Declares an internal one-way port type whose only operation, Operation_1, carries a
 * MultiplyRequestSchema message and returns nothing. The one-way shape shows in two places: the
 * PortTypeOperation attribute lists only the request type, and the OperationInfo passes null where
 * a response type would go. Operation names are unique only within a port type, since
 * PortType_BTSMultiply also has an Operation_1, so a lookup by name also needs the port type.
 */
namespace BTSPracCourse.Orchestrations.Processor {
    using System;
    using System.Collections;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1", new System.Type[] {
            typeof(BTSPracCourse.Orchestrations.Processor.__messagetype_BTSPracCourse_Orchestrations_Processor_MultiplyRequestSchema)}, new string[] {
            })]
    [Serializable()]
    internal sealed class PortType_MultiplyRequest : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly EXLangSAccess __access = EXLangSAccess.eInternal;
        
        // Define operations int the port PortType_MultiplyRequest
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(BTSPracCourse.Orchestrations.Processor.PortType_MultiplyRequest), typeof(BTSPracCourse.Orchestrations.Processor.__messagetype_BTSPracCourse_Orchestrations_Processor_MultiplyRequestSchema), null, new Type[0], new string[0]);
        
        public PortType_MultiplyRequest(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public PortType_MultiplyRequest(PortType_MultiplyRequest p) : 
                base(((Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase)(p))) {
        }
        
        // Copies this port through the copy constructor, so the clone has the same
        // PortType_MultiplyRequest type and the same single operation.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            PortType_MultiplyRequest p = new PortType_MultiplyRequest(this);
            return p;
        }
        
        public static Hashtable OperationsInformation {
            get {
                Hashtable h = new Hashtable();
                // This is the only entry, and the flow of its operation is OneWay.
                h["Operation_1"] = BTSPracCourse.Orchestrations.Processor.PortType_MultiplyRequest.Operation_1;
                return h;
            }
        }
    }
}
