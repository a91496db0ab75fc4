/*
 * Defines the request message of the Multiply operation. It has a single part named parameters,
 * whose content type is the Multiply type listed in the MessageType attribute. The constructor
 * creates and registers that part straight away, so the parameters field is set once the
 * constructor returns.
 */
namespace BTSPracCourse.Orchestrations.Processor {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    [MessageType(EXLangSAccess.eInternal, EXLangSMessageInfo.eNone, "", new System.Type[] {
            typeof(WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming.Multiply)},
        new string[] {
            "parameters"}, new System.Type[] {
            typeof(BTSPracCourse.Orchestrations.Processor.__BTSPracCourse_Orchestrations_Processor_WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming_Multiply__)}, 0, "http://www.multiplier.example/Orchestrations.WCF.BasicHttpSendAdapter.BasicHttpWcfS" +
        "erviceConsuming#Multiply")]
    [Serializable()]
    internal sealed class IWcfMultiplierService_Multiply_InputMessage : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public BTSPracCourse.Orchestrations.Processor.__BTSPracCourse_Orchestrations_Processor_WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming_Multiply__ parameters;
        
        private void __CreatePartWrappers() {
            // Index 0 and the name parameters match the single entry in the attribute's part-name
            // and part-type arrays, and AddPart registers the same wrapper object that the field
            // holds.
            this.parameters = new BTSPracCourse.Orchestrations.Processor.__BTSPracCourse_Orchestrations_Processor_WcfMultiplierService_ations_WCF_BasicHttpSendAdapter_BasicHttpWcfServiceConsuming_Multiply__(this, "parameters", 0);
            this.AddPart("parameters", 0, this.parameters);
        }
        
        public IWcfMultiplierService_Multiply_InputMessage(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
