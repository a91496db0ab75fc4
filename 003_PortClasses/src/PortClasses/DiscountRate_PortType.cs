/*
 * Describes a message port type with a single one-way operation, Operation_1, that carries the
 * orders message type. A port is built either from a port info number and service proxy, or by
 * copying another port, and Clone uses the copying path. The operation is described twice, once in
 * the class attributes and once in the static OperationInfo field, and OperationsInformation
 * exposes that field by name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Collections;
using System.Web.Services.Configuration;
using Microsoft.XLANGs.BaseTypes;

namespace BTSPracCourse.RulesEngine.Schemas {
    /// <summary>
    /// The operation name and message type given here repeat those in the Operation_1 field, so a
    /// change to one must be made to the other.
    /// </summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1", new System.Type[] {
            typeof(__messagetype_BTSPracCourse_RulesEngine_Schemas_OrdersSchema)}, new string[] {
            })]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    internal sealed class DiscountRate_PortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = 
            Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        // Registers the operation as OneWay with the orders message type; its name string must
        // match the key used in OperationsInformation.
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(DiscountRate_PortType),
        typeof(__messagetype_BTSPracCourse_RulesEngine_Schemas_OrdersSchema), null, new System.Type[] { }, new string[] { });
        
        public DiscountRate_PortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public DiscountRate_PortType(DiscountRate_PortType p) : 
                base(p) {
        }
        
        // Builds the copy through the copy constructor, which hands this port to the base class
        // unchanged.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            DiscountRate_PortType p = new DiscountRate_PortType(this);
            return p;
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                // A new table is built on every read, so edits to it by a caller never reach later
                // reads, though the OperationInfo it holds is the shared static object.
                System.Collections.Hashtable t = new System.Collections.Hashtable();
                t["Operation_1"] = Operation_1;
                return t;
            }
        }
    }
}
