/*
 * Declares the public port type through which a multiply request comes in and a reply goes back.
 * Its Operation_1 is request-response: it takes the MultiplyRequestSchema message type and answers
 * with the ResponseSchema message type. The same pair appears in the PortTypeOperation attribute
 * and in the static OperationInfo, request first. Because it is public, unlike the two internal
 * port types beside it, code outside this assembly can refer to it.
 */
namespace BTSPracCourse.Orchestrations.Processor {
    using System;
    using System.Collections;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1", new System.Type[] {
            typeof(BTSPracCourse.Orchestrations.Processor.__messagetype_BTSPracCourse_Orchestrations_Processor_MultiplyRequestSchema),
            typeof(BTSPracCourse.Orchestrations.Processor.__messagetype_BTSPracCourse_Orchestrations_Processor_ResponseSchema)}, new string[] {
            })]
    [Serializable()]
    public sealed class PortType_BTSMultiply : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        // Public access, in step with the ePublic value in the PortType attribute.
        public static readonly EXLangSAccess __access = EXLangSAccess.ePublic;
        
        // Define operations int the port BTSPracCourse.Orchestrations.Processor.PortType_BTSMultiply
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(BTSPracCourse.Orchestrations.Processor.PortType_BTSMultiply), typeof(BTSPracCourse.Orchestrations.Processor.__messagetype_BTSPracCourse_Orchestrations_Processor_MultiplyRequestSchema), typeof(BTSPracCourse.Orchestrations.Processor.__messagetype_BTSPracCourse_Orchestrations_Processor_ResponseSchema), new Type[0], new string[0]);
        
        public PortType_BTSMultiply(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public PortType_BTSMultiply(PortType_BTSMultiply p) : 
                base(((Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase)(p))) {
        }
        
        // Returns a new instance built by the copy constructor, which passes this port on to the
        // BTXPortBase copy constructor.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            PortType_BTSMultiply p = new PortType_BTSMultiply(this);
            return p;
        }
        
        public static Hashtable OperationsInformation {
            get {
                Hashtable h = new Hashtable();
                // The table is rebuilt on each read, and its single key is the operation name
                // Operation_1.
                h["Operation_1"] = BTSPracCourse.Orchestrations.Processor.PortType_BTSMultiply.Operation_1;
                return h;
            }
        }
    }
}
