/*
 * Wraps the ResponseSchema document as a public message type with one part named part, and it is
 * the reply type of Operation_1 on PortType_BTSMultiply. Its layout follows the request message
 * type exactly and differs only in the schema type, the part wrapper type and the target string in
 * the attribute.
 */
namespace BTSPracCourse.Orchestrations.Processor {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    [MessageType(EXLangSAccess.ePublic, EXLangSMessageInfo.eThirdKind, "BTSPracCourse.Orchestrations.Processor.ResponseSchema", new System.Type[] {
            typeof(BTSPracCourse.Orchestrations.Processor.ResponseSchema)}, new string[] {
            "part"}, new System.Type[] {
            typeof(BTSPracCourse.Orchestrations.Processor.__BTSPracCourse_Orchestrations_Processor_ResponseSchema__)}, 0, "http://BTSPracCourse.Orchestrations.Processor.ResponseSchema#Root")]
    [Serializable()]
    public sealed class __messagetype_BTSPracCourse_Orchestrations_Processor_ResponseSchema : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public BTSPracCourse.Orchestrations.Processor.__BTSPracCourse_Orchestrations_Processor_ResponseSchema__ part;
        
        private void __CreatePartWrappers() {
            this.part = new BTSPracCourse.Orchestrations.Processor.__BTSPracCourse_Orchestrations_Processor_ResponseSchema__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_BTSPracCourse_Orchestrations_Processor_ResponseSchema(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // The part is created here, after the base constructor, so the part field is set on
            // every instance the constructor returns.
            this.__CreatePartWrappers();
        }
    }
}
