/*
 * Defines an orchestration message type for the orders schema that carries one part, plus an empty
 * module proxy class. The constructor hands the name and context to the base message, then builds
 * the part wrapper and registers it with the base.
 */
namespace BTSPracCourse.RulesEngine.Schemas {
    [System.Serializable]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "BTSPracCourse.RulesEngine.Schemas.OrdersSchema", new System.Type[] {
                typeof(BTSPracCourse.RulesEngine.Schemas.OrdersSchema)}, new string[] {
                "part"}, new System.Type[] {
                typeof(BTSPracCourse.RulesEngine.Schemas.__BTSPracCourse_RulesEngine_Schemas_OrdersSchema__)}, 0, "http:/www.orders-sample.example/BTSPracCourse.RulesEngine.Schemas.OrdersSchema#Order")]
    public sealed class __messagetype_BTSPracCourse_RulesEngine_Schemas_OrdersSchema : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Set only by __CreatePartWrappers, so it is null until the constructor has run.
        public BTSPracCourse.RulesEngine.Schemas.__BTSPracCourse_RulesEngine_Schemas_OrdersSchema__ part;
        
        // Uses the same name "part" and index 0 as the attribute's part list, passing this message
        // as the wrapper's owner.
        private void __CreatePartWrappers() {
            this.part = new BTSPracCourse.RulesEngine.Schemas.__BTSPracCourse_RulesEngine_Schemas_OrdersSchema__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_BTSPracCourse_RulesEngine_Schemas_OrdersSchema(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    public sealed class _MODULE_PROXY_ {
    }
}
