// Stand-in for BizTalk Server's Microsoft.BizTalk.XLANGs.BTXEngine: the bases of the messages, ports
// and orchestrations that the BizTalk compiler generates, and the tracker of orchestration events.
using System;
using System.Collections.Generic;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.RuntimeTypes;

namespace Microsoft.BizTalk.XLANGs.BTXEngine
{
    [Serializable]
    public abstract class BTXMessage : XMessage
    {
        protected BTXMessage(string msgName, Context ctx) : base(msgName, ctx)
        {
        }
    }

    [Serializable]
    public abstract class BTXPortBase : PortBase
    {
        protected BTXPortBase(int portInfo, IServiceProxy s)
        {
        }

        protected BTXPortBase(BTXPortBase p)
        {
        }
    }

    public sealed class BTXSession
    {
    }

    public sealed class BTXEvents
    {
        // each event fired, as "Operation at location N", in order
        public readonly List<string> Fired = new List<string>();

        public void FireEvent(Location location, EventData data, object trackData)
        {
            Fired.Add(string.Format("{0} at location {1}", data.Operation, location.Index));
        }
    }

    [Serializable]
    public abstract class BTXService : Service
    {
        protected BTXService(Guid instanceId, BTXSession session, string name, BTXEvents tracker)
        {
            Tracker = tracker;
        }

        protected BTXService(int callIndex, Guid instanceId, BTXService parent, string name)
        {
            Tracker = parent.Tracker;
        }

        public BTXEvents Tracker { get; private set; }
    }
}
