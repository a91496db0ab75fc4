/*
 * Defines the reply message of the Multiply operation, which is the output side of the
 * IWcfMultiplierService port. It has one part named parameters, typed by the MultiplyResponse type
 * in the MessageType attribute. It mirrors the request message class and differs only in the body
 * type, the wrapper type and the fragment after # in the attribute's namespace string.
 */
namespace BTSPracCourse.Orchestrations.Processor {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    [MessageType(EXLangSAccess.eInternal, EXLangSMessageInfo.eNone, "", new System.Type[] {
            typeof(WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming.MultiplyResponse)},
        new string[] {
            "parameters"}, new System.Type[] {
            typeof(BTSPracCourse.Orchestrations.Processor.__BTSPracCourse_Orchestrations_Processor_WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming_MultiplyResponse__)}, 0, "http://www.multiplier.example/Orchestrations.WCF.BasicHttpSendAdapter.BasicHttpWcfS" +
        "erviceConsuming#MultiplyResponse")]
    [Serializable()]
    internal sealed class IWcfMultiplierService_Multiply_OutputMessage : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public BTSPracCourse.Orchestrations.Processor.__BTSPracCourse_Orchestrations_Processor_WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming_MultiplyResponse__ parameters;
        
        private void __CreatePartWrappers() {
            this.parameters = new BTSPracCourse.Orchestrations.Processor.__BTSPracCourse_Orchestrations_Processor_WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming_MultiplyResponse__(this, "parameters", 0);
            this.AddPart("parameters", 0, this.parameters);
        }
        
        public IWcfMultiplierService_Multiply_OutputMessage(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // The base constructor runs first, so the part wrapper is attached to a message that
            // is already constructed, and the parameters field is set before the caller gets the
            // object.
            this.__CreatePartWrappers();
        }
    }
}
