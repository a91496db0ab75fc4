/*
 * Wraps the MultiplyRequestSchema document as a public message type with a single part named part.
 * PortType_BTSMultiply and PortType_MultiplyRequest both use it as their request. The eThirdKind
 * flag and the schema's full type name in the MessageType attribute tie the message to that schema
 * type, and the constructor attaches the part wrapper before it returns.
 */
namespace BTSPracCourse.Orchestrations.Processor {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    [MessageType(EXLangSAccess.ePublic, EXLangSMessageInfo.eThirdKind, "BTSPracCourse.Orchestrations.Processor.MultiplyRequestSchema", new System.Type[] {
            typeof(BTSPracCourse.Orchestrations.Processor.MultiplyRequestSchema)}, new string[] {
            "part"}, new System.Type[] {
            typeof(BTSPracCourse.Orchestrations.Processor.__BTSPracCourse_Orchestrations_Processor_MultiplyRequestSchema__)}, 0, "http://BTSPracCourse.Orchestrations.Processor.MultiplyRequestSchema#Root")]
    [Serializable()]
    public sealed class __messagetype_BTSPracCourse_Orchestrations_Processor_MultiplyRequestSchema : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public BTSPracCourse.Orchestrations.Processor.__BTSPracCourse_Orchestrations_Processor_MultiplyRequestSchema__ part;
        
        private void __CreatePartWrappers() {
            this.part = new BTSPracCourse.Orchestrations.Processor.__BTSPracCourse_Orchestrations_Processor_MultiplyRequestSchema__(this, "part", 0);
            // The name and index 0 agree with the attribute's single part entry.
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_BTSPracCourse_Orchestrations_Processor_MultiplyRequestSchema(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
