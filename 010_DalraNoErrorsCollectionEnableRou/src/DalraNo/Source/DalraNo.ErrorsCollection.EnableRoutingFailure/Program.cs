/*
 * Visits each BizTalk group returned by PB_BTSGroup and sets failed-message routing on every
 * receive port and send port it lists, printing the RouteFailedMessage value each port then
 * reports. The group's catalog is saved once, after both loops have finished.
 */
using System;
using DalraNo.ErrorsCollection.Logic;

namespace DalraNo.ErrorsCollection.EnableRoutingFailure
{
    class Program
    {
        // turns failed-message routing on for every port of every BizTalk group, or off with "disable"
        static void Main(string[] args)
        {
            // Only an exact, lowercase "disable" switches to disabling; "Disable" or any other
            // argument enables routing.
            bool disable = args.Length > 0 && args[0] == "disable";
            foreach (PB_BTSGroup group in PB_BTSGroup.GetGroups())
            {
                Console.WriteLine("Group {0}, management database {1} on {2}", group.Name, group.MgmtDbName, group.MgmtDbServerName);
                foreach (PB_BTSReceivePort port in group.GetReceivePorts())
                {
                    if (disable) port.DisableRouting(); else port.EnableRouting();
                    Console.WriteLine("Receive port {0}: RouteFailedMessage {1}", port.PortName, port.RouteFailedMessage);
                }
                foreach (PB_BTSSendPort port in group.GetSendPorts())
                {
                    if (disable) port.DisableRouting(); else port.EnableRouting();
                    Console.WriteLine("Send port {0}: RouteFailedMessage {1}", port.PortName, port.RouteFailedMessage);
                }
                // Saving per group means that if a later group fails, the groups saved before it
                // keep their changes.
                group.Cat.SaveChanges();
            }
        }
    }
}
