/*
 * Message part type for the orders schema; the constructor passes message, part name and index to
 * XSDPart unchanged.
 */
namespace BTSPracCourse.RulesEngine.Schemas {
    [System.Serializable]
    public sealed class __BTSPracCourse_RulesEngine_Schemas_OrdersSchema__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __BTSPracCourse_RulesEngine_Schemas_OrdersSchema__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
    }
}
