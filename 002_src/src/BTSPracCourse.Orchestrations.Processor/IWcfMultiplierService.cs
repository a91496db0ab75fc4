/*
 * Describes a port type with one request-response operation, Multiply, which sends an
 * IWcfMultiplierService_Multiply_InputMessage and expects an
 * IWcfMultiplierService_Multiply_OutputMessage back. The operation is declared twice, in the
 * PortTypeOperation attribute and as the static OperationInfo, and both list the same two message
 * types with the request first. Instances are built from a port number and a service proxy, and
 * Clone copies an existing instance through the copy constructor.
 */
namespace BTSPracCourse.Orchestrations.Processor {
    using System;
    using System.Collections;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Multiply", new System.Type[] {
            typeof(BTSPracCourse.Orchestrations.Processor.IWcfMultiplierService_Multiply_InputMessage),
            typeof(BTSPracCourse.Orchestrations.Processor.IWcfMultiplierService_Multiply_OutputMessage)}, new string[] {
            })]
    [Serializable()]
    internal sealed class IWcfMultiplierService : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        // Internal access, matching the eInternal value in the PortType attribute above.
        public static readonly EXLangSAccess __access = EXLangSAccess.eInternal;
        
        // Define operations int the port IWcfMultiplierService
        public static Microsoft.XLANGs.Core.OperationInfo Multiply = new Microsoft.XLANGs.Core.OperationInfo("Multiply", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(BTSPracCourse.Orchestrations.Processor.IWcfMultiplierService), typeof(BTSPracCourse.Orchestrations.Processor.IWcfMultiplierService_Multiply_InputMessage), typeof(BTSPracCourse.Orchestrations.Processor.IWcfMultiplierService_Multiply_OutputMessage), new Type[0], new string[0]);
        
        public IWcfMultiplierService(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public IWcfMultiplierService(IWcfMultiplierService p) : 
                base(((Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase)(p))) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            IWcfMultiplierService p = new IWcfMultiplierService(this);
            return p;
        }
        
        public static Hashtable OperationsInformation {
            get {
                Hashtable h = new Hashtable();
                // A new table is built on every read, so a caller can change it without affecting
                // the static Multiply field; it holds one entry, keyed by the operation name.
                h["Multiply"] = BTSPracCourse.Orchestrations.Processor.IWcfMultiplierService.Multiply;
                return h;
            }
        }
    }
}
