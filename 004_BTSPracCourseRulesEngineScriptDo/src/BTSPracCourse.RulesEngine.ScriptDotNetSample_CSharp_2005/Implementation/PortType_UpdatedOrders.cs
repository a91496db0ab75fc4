/*
 * Defines the one-way port type that carries updated orders, in the same form as the receive port.
 * Its single operation, Operation_1, sends one orders-schema message. The class attributes declare
 * that operation, and the static Operation_1 field holds it as an OperationInfo.
 * OperationsInformation returns that field under its name, and Clone duplicates the port through
 * the copy constructor.
 */
using System;
using Microsoft.XLANGs.BaseTypes;
using System.Web.Services.Description;
using Microsoft.BizTalk.XLANGs.BTXEngine;

namespace BTSPracCourse.RulesEngine.Schemas
{
    [PortTypeAttribute(EXLangSAccess.ePublic, "")]
    [PortTypeOperation("Operation_1", new Type[]{typeof(BTSPracCourse.RulesEngine.Schemas.__messagetype_BTSPracCourse_RulesEngine_Schemas_OrdersSchema)}, new string[]{})]
    [System.SerializableAttribute()]
    public sealed class PortType_UpdatedOrders : BTXPortBase
    {
        public PortType_UpdatedOrders(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s)
        {
        }
        
        public PortType_UpdatedOrders(PortType_UpdatedOrders p) : 
                base(p)
        {
        }
        
        // The copy goes through the copy constructor, so base state is copied and the override
        // still returns a PortType_UpdatedOrders.
        public override Microsoft.XLANGs.Core.PortBase Clone()
        {
            PortType_UpdatedOrders ret = new PortType_UpdatedOrders(this);
            return ret;
        }
        
        public static System.Collections.Hashtable OperationsInformation
        {
            get {
                // A fresh table is made on each access and holds exactly one entry, keyed by the
                // operation name.
                System.Collections.Hashtable operations = new System.Collections.Hashtable();
                operations["Operation_1"] = Operation_1;
                return operations;
            }
        }

        public static readonly EXLangSAccess __access = EXLangSAccess.ePublic;
        // The operation is one-way and carries only the orders message type. Its name must match
        // the key in OperationsInformation and the name in the PortTypeOperation attribute.
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1 =
                new Microsoft.XLANGs.Core.OperationInfo("Operation_1", OperationFlow.OneWay, typeof(PortType_UpdatedOrders), typeof(__messagetype_BTSPracCourse_RulesEngine_Schemas_OrdersSchema), null, new Type[0], new string[0]);
    }
}
