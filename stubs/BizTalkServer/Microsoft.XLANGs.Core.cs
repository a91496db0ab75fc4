// Stand-in for BizTalk Server's Microsoft.XLANGs.Core: messages and their parts, ports and their
// operations, and the orchestration engine (services, segments, contexts), as BizTalkHost runs them.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services.Description;
using Microsoft.XLANGs.BaseTypes;

namespace Microsoft.XLANGs.Core
{
    public interface IServiceProxy
    {
    }

    public interface IStateManager
    {
        object TrackDataStream { get; }
    }

    [Flags]
    public enum StopConditions
    {
        None = 0,
        Completed = 1,
        MustRehydrateNow = 2,
        ProceedPastCall = 4,
        ContextDone = 8,
        Debugged = 16
    }

    public sealed class OperationInfo
    {
        public OperationInfo(string name, OperationFlow flow, Type portType, Type requestType, Type responseType, Type[] faultTypes, string[] faultNames)
        {
            Name = name;
            Flow = flow;
            RequestType = requestType;
            ResponseType = responseType;
        }

        public string Name { get; private set; }

        public OperationFlow Flow { get; private set; }

        public Type RequestType { get; private set; }

        // null for a one-way operation
        public Type ResponseType { get; private set; }
    }

    public sealed class CorrelationType
    {
    }

    public sealed class PortInfo
    {
    }

    public abstract class PortBase
    {
        public abstract PortBase Clone();
    }

    public abstract class XMessage
    {
        private readonly List<XLANGPart> parts = new List<XLANGPart>();

        protected XMessage(string msgName, Context ctx)
        {
            Name = msgName;
        }

        public string Name { get; private set; }

        public XLANGPart this[int partIndex]
        {
            get { return parts[partIndex]; }
        }

        public void AddPart(string partName, int partIndex, XLANGPart part)
        {
            parts.Insert(partIndex, part);
        }
    }

    [Serializable]
    public abstract class XSDPart : XLANGPart
    {
        private readonly string name;

        protected XSDPart(XMessage msg, string name, int index)
        {
            this.name = name;
        }

        public override string Name
        {
            get { return name; }
        }
    }

    public static class HashHelper
    {
        public static Guid HashServiceType(Type serviceType)
        {
            using (MD5 md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(serviceType.AssemblyQualifiedName)));
            }
        }
    }

    public sealed class Segment
    {
        public delegate StopConditions SegmentCode(StopConditions stopOn);

        private readonly SegmentCode code;

        public Segment(SegmentCode code, int index, int contextIndex, int level)
        {
            this.code = code;
        }

        // how far the segment's code has come; it runs on from there
        public int Progress { get; set; }

        // nothing waits on a finished segment but its successor, which PredecessorDone runs
        public void SegmentDone()
        {
        }

        // the segment that this one waited for is done: it runs again
        public void PredecessorDone(Service service)
        {
            service.Schedule(this);
        }

        internal StopConditions Run()
        {
            return code(StopConditions.None);
        }
    }

    public abstract class Context : IStateManager
    {
        public Service _service;

        protected Context(Service svc, string name)
        {
            _service = svc;
        }

        public bool PrologueCompleted { get; set; }

        public abstract int Index { get; }

        public abstract Segment InitialSegment { get; }

        public abstract Segment FinalSegment { get; }

        public abstract int CompensationSegment { get; }

        public virtual bool CombineParentCommit
        {
            get { return false; }
        }

        public object TrackDataStream
        {
            get { return null; }
        }

        public virtual bool OnError()
        {
            return false;
        }

        public virtual void Finally()
        {
        }

        // starts the child context: its initial segment runs once the caller's segment has returned
        public void StartContext(Segment caller, Context child)
        {
            _service.Schedule(child.InitialSegment);
        }

        public bool CleanupAndPrepareToCommit(Segment seg)
        {
            return true;
        }

        public void OnCommit()
        {
        }
    }

    public abstract class ServiceContext : Context
    {
        protected ServiceContext(Service svc, string name) : base(svc, name)
        {
        }
    }

    public abstract class ExceptionHandlingContext : Context
    {
        protected ExceptionHandlingContext(Service svc, string name) : base(svc, name)
        {
        }
    }

    public abstract class Service
    {
        public Segment[] _segments;

        public int _Locks;

        public Context _rootContext;

        public IStateManager[] _stateMgrs;

        private readonly Queue<Segment> ready = new Queue<Segment>();

        public abstract Guid ServiceId { get; }

        protected abstract Guid[] ActivationSubGuids { get; set; }

        protected abstract object StaleStateLock { get; }

        protected abstract bool HasActivation { get; }

        public abstract string odXml { get; }

        public abstract CorrelationType[] CorrelationTypes { get; }

        public abstract Guid[] ConvoySetGuids { get; set; }

        public abstract PortInfo[] PortInformation { get; }

        public abstract Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations { get; }

        public abstract int[][] ProgressLocations { get; }

        public bool IsDebugged
        {
            get { return false; }
        }

        // set once the service's last segment has called ServiceDone
        public bool IsDone { get; private set; }

        protected static void CacheStaticState(Guid serviceId)
        {
        }

        protected void FinalConstruct()
        {
        }

        public bool PreProgressInc(Segment seg, Context ctx, int progress)
        {
            return PostProgressInc(seg, ctx, progress);
        }

        public bool PostProgressInc(Segment seg, Context ctx, int progress)
        {
            seg.Progress = progress;
            return true;
        }

        public void ServiceDone(Segment seg, Context ctx)
        {
            IsDone = true;
        }

        // runs the root context's initial segment, then each segment that becomes ready, in order
        public void Run()
        {
            // Unlike BizTalk Server, which can dehydrate a waiting orchestration to its MessageBox
            // database and resume it when a message arrives, this runs ready segments one after
            // another on the calling thread. It returns once none is ready and keeps no state, so
            // a service still waiting then never resumes and IsDone stays false.
            Schedule(_rootContext.InitialSegment);
            while (ready.Count > 0)
            {
                ready.Dequeue().Run();
            }
        }

        internal void Schedule(Segment segment)
        {
            ready.Enqueue(segment);
        }
    }
}
