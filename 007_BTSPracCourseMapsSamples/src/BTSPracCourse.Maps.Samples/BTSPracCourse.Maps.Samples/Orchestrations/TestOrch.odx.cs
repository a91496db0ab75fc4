/*
 * Runs an orchestration service with an empty body as two resumable segments on the XLANG engine.
 * Segment 0 runs the root service context: it creates the exception-handling scope context in slot
 * 1 of the state-manager array, starts it and yields. Segment 1 runs that scope: it fires a begin
 * and an end tracking event, commits the scope and then releases segment 0 through
 * PredecessorDone. Each segment keeps a progress counter in its Segment and, on re-entry, skips
 * the steps it has already passed. Steps must therefore keep their order, and their progress
 * numbers must match the tables in __progressLocations. The service id, stale-state lock,
 * activation ids and convoy ids are static and shared by all instances.
 */
namespace BTSPracCourse.Maps.Samples {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [ServiceAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    [BPELExportable(false)]
    [ServiceCallTree(new System.Type[] {}, new System.Type[] {}, new System.Type[] {})]
    [System.Serializable()]
    internal sealed class TestOrch : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        // Designer symbol data: a root shape with an empty child list, plus tracking metadata for
        // the TestOrch action.
        private const string _symInfo = @"
<XsymFile>
<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>37d83b69-ab35-4fae-9b24-aad2c4501f04</ShapeID>      
<children>                </children>
  </ProcessFlow>
<Metadata>

<TrkMetadata>
<ActionName>'TestOrch'</ActionName><IsAtomic>0</IsAtomic><Line>27</Line><Position>14</Position><ShapeID>'e211a116-cb8b-44e7-a052-0de295aa0001'</ShapeID>
</TrkMetadata>
</Metadata>
</XsymFile>";
        
        // Returned by odXml; describes the module and the internal, invokable TestOrch service
        // declaration, whose service body holds no shapes.
        private const string _symODXML = @"
<?xml version='1.0' encoding='utf-8' standalone='yes'?>
<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>
    <om:Element Type='Module' OID='194fca0b-7ec7-4420-a64c-18a9c423239a' LowerBound='1.1' HigherBound='12.1'>
        <om:Property Name='ReportToAnalyst' Value='True' />
        <om:Property Name='Name' Value='BTSPracCourse.Maps.Samples' />
        <om:Property Name='Signal' Value='False' />
        <om:Element Type='ServiceDeclaration' OID='7d8b88b9-4f5b-4030-9b7d-adf9fd487c90' ParentLink='Module_ServiceDeclaration' LowerBound='4.1' HigherBound='11.1'>
            <om:Property Name='InitializedTransactionType' Value='False' />
            <om:Property Name='IsInvokable' Value='True' />
            <om:Property Name='TypeModifier' Value='Internal' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='TestOrch' />
            <om:Property Name='Signal' Value='False' />
            <om:Element Type='ServiceBody' OID='37d83b69-ab35-4fae-9b24-aad2c4501f04' ParentLink='ServiceDeclaration_ServiceBody'>
                <om:Property Name='Signal' Value='False' />
            </om:Element>
        </om:Element>
    </om:Element>
</om:MetaModel>
";

        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = 
            Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        public static readonly bool __execable = true;
        
        // Derived from the type itself, so every instance reports the same id; static field
        // initializers run before the static constructor, so CacheStaticState receives an already
        // computed value.
        private static System.Guid _serviceId = 
            Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(TestOrch));
        
        // Shared by all instances through ActivationSubGuids; volatile so that threads reading the
        // property see a value written by another thread.
        private static volatile System.Guid[] _activationSubIds = null;
        
        // One static object handed out as StaleStateLock, so every instance locks on the same
        // object.
        private static object _lockIdentity = new object();
        
        private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        
        private static System.Guid[] _convoySetIds = null;
        
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo = new Microsoft.XLANGs.Core.PortInfo[0];

        // Two tracking locations, indexed 0 and 1; segment1 fires at index 0 and then at index 1,
        // pairing each with the __eventData entry of the same index.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = new Microsoft.XLANGs.RuntimeTypes.Location[] {
                new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true), 
                new Microsoft.XLANGs.RuntimeTypes.Location(1, "00000000-0000-0000-0000-000000000000", 1, false)};
        
        // CtorBegin comes before CtorEnd, matching the order in which segment1 fires them.
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData = new Microsoft.XLANGs.RuntimeTypes.EventData[] {
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.CtorBegin), 
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.CtorEnd)};

        // One entry per progress value of segment 0, 0 to 4, so five entries; segment0 treats any
        // other progress value as completed.
        public static int[] __progressLocation0 = new int[] {0, 0, 0, 1, 1};
        // Six entries, one for each progress value of segment 1 from 0 to 5; for example, progress
        // 2 maps to location index 1.
        public static int[] __progressLocation1 = new int[] {0, 0, 1, 1, 1, 1};
        // Indexed by segment number, so the order of the outer array must match _segments.
        public static int[][] __progressLocations = new int[][] {__progressLocation0, __progressLocation1};
        
        // Empty body proxy that carries no compensation information.
        [CallCompensationAttribute(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] {}, new string[] {})]
        public static void __bodyProxy() {
        }
        
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }
        
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }
        
        // Backed by a static field, so a value set through one instance applies to all of them.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }
        
        protected override object StaleStateLock {
            get {
                return _lockIdentity;
            }
        }
        
        protected override bool HasActivation {
            get {
                return false;
            }
        }
        
        // Runs once per type, after _serviceId has been computed, and passes that id to
        // CacheStaticState.
        static TestOrch() {
            CacheStaticState(_serviceId);
        }

        // Shared by both constructors. The two Segment objects wrap segment0 and segment1 in index
        // order, and the contexts' InitialSegment and FinalSegment look them up by that index.
        private void ConstructorHelper() {
            this._segments = new Microsoft.XLANGs.Core.Segment[] {
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment0), 0, 0, 0), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment1), 1, 1, 1)};
            this._Locks = 0;
            
            this._rootContext = new __TestOrch_root_0(this);
            
            // Two slots: slot 0 holds the root context from the start, and slot 1 stays null until
            // segment0 creates the exception context at progress 1. FinalConstruct runs only after
            // the slots are set.
            this._stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
            this._stateMgrs[0] = this._rootContext;
            this.FinalConstruct();
        }

        internal bool IsExeced = false;

        // Used when the service runs as its own instance, with a session and an event tracker.
        public TestOrch(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, ("TestOrch"), tracker) {
            
            ConstructorHelper();
        }
        
        // Used when a parent service creates this one; callIndex and the parent go to the base
        // class in place of a session.
        public TestOrch(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, ("TestOrch")) {
            
            ConstructorHelper();
        }
        
        public override string odXml {
            get {
                return _symODXML;
            }
        }
        
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }
        
        // Static backing, shared by all instances in the same way as the activation ids.
        public override System.Guid[] ConvoySetGuids {
            get {
                return _convoySetIds;
            }
            set {
                _convoySetIds = value;
            }
        }
        
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }
        
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return null;
            }
        }
        
        // Builds a new, empty table on each read.
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable portInfo = new System.Collections.Hashtable();
                return portInfo;
            }
        }
        
        // This property and the two below each return a fresh empty array, so no invoked, called
        // or execed service types are reported.
        public static System.Type[] InvokedServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        public static System.Type[] CalledServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        public static System.Type[] ExecedServicesTypes {
            get {
                return new System.Type[0];
            }
        }

        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }
        
        public override int[][] ProgressLocations {
            get {
                return __progressLocations;
            }
        }
        
        // Runs the root scope in steps keyed by seg.Progress; on re-entry it skips every step
        // below the stored value. For example, entering with progress 3 skips creating and
        // starting the exception context and goes straight to preparing the root commit.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment seg = _segments[0];

            Microsoft.XLANGs.Core.Context segCtxt = (Microsoft.XLANGs.Core.Context)this._stateMgrs[0];
            // Read from slot 1 before any step, so a run resumed past progress 1 reuses the
            // context made earlier; on a first run the slot is null and the value is replaced at
            // progress 1.
            __TestOrch_1 exceptContext_1 = ((__TestOrch_1 )_stateMgrs[1]);
            __TestOrch_root_0 rootContext_0 = ((__TestOrch_root_0 )_stateMgrs[0]);

            int progress = seg.Progress;
            // A progress value outside 0 to 4 means there is nothing left to run.
            if (progress < 0 || progress > 4) {
                return Microsoft.XLANGs.Core.StopConditions.Completed;
            }

            if (progress == 0) {
                segCtxt.PrologueCompleted = true;
                // Each PostProgressInc records the next progress value after a step; if it returns
                // false, the segment stops with MustRehydrateNow and runs none of the following
                // steps.
                if (!PostProgressInc(seg, segCtxt, 1)) {
                    return Microsoft.XLANGs.Core.StopConditions.MustRehydrateNow;
                }
                // If the caller asked to stop past the call, return here with progress already at
                // 1; the next entry then begins by creating the exception context.
                if ((((stopOn & Microsoft.XLANGs.Core.StopConditions.ProceedPastCall)) != Microsoft.XLANGs.Core.StopConditions.None)) {
                    return Microsoft.XLANGs.Core.StopConditions.ProceedPastCall;
                }
            }

            // Stored in slot 1 so that segment1, and later runs of this method, find the same
            // context.
            if (progress <= 1) {
                exceptContext_1 = new __TestOrch_1(this);
                this._stateMgrs[1] = exceptContext_1;
                if (!PostProgressInc(seg, segCtxt, 2)) {
                    return Microsoft.XLANGs.Core.StopConditions.MustRehydrateNow;
                }
            }

            if (progress <= 2) {
                rootContext_0.StartContext(seg, exceptContext_1);
                if (!PostProgressInc(seg, segCtxt, 3)) {
                    return Microsoft.XLANGs.Core.StopConditions.MustRehydrateNow;
                }
                // Returns after starting the child scope. segment1 ends by calling PredecessorDone
                // on segment 0, and this method then continues at progress 3.
                return Microsoft.XLANGs.Core.StopConditions.ContextDone;
            }

            if (progress == 3) {
                // If the root context is not ready to commit, return without advancing, so the
                // next entry retries this step.
                if (!rootContext_0.CleanupAndPrepareToCommit(seg)) {
                    return Microsoft.XLANGs.Core.StopConditions.ContextDone;
                }

                if (!PostProgressInc(seg, segCtxt, 4)) {
                    return Microsoft.XLANGs.Core.StopConditions.MustRehydrateNow;
                }
            }

            // The closing steps run in this order: the exception context's Finally, then
            // ServiceDone on the root context, then the root commit. A run entering at progress 4
            // comes straight here.
            exceptContext_1.Finally();

            ServiceDone(seg, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);

            rootContext_0.OnCommit();

            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Runs the exception-handling scope: two tracking events, then the scope commit, then it
        // releases segment 0.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment seg = _segments[1];

            // Unlike segment0, its own context is slot 1, the exception context that segment0
            // created.
            Microsoft.XLANGs.Core.Context segCtxt = (Microsoft.XLANGs.Core.Context)this._stateMgrs[1];
            __TestOrch_1 exceptContext_1 = ((__TestOrch_1 )_stateMgrs[1]);
            __TestOrch_root_0 rootContext_0 = ((__TestOrch_root_0 )_stateMgrs[0]);

            int progress = seg.Progress;
            // Valid progress here runs from 0 to 5, one value for each entry of
            // __progressLocation1.
            if (progress < 0 || progress > 5) {
                return Microsoft.XLANGs.Core.StopConditions.Completed;
            }

            if (progress == 0) {
                segCtxt.PrologueCompleted = true;
                if (!this.PostProgressInc(seg, segCtxt, 1)) {
                    return Microsoft.XLANGs.Core.StopConditions.MustRehydrateNow;
                }
            }

            if (progress <= 1) {
                // PreProgressInc advances progress before the event fires, so a run resumed after
                // this point starts past the event and does not fire it again.
                if (!this.PreProgressInc(seg, segCtxt, 2)) {
                    return Microsoft.XLANGs.Core.StopConditions.MustRehydrateNow;
                }

                this.Tracker.FireEvent(__eventLocations[0], __eventData[0], ((Microsoft.XLANGs.Core.IStateManager)_stateMgrs[1]).TrackDataStream);

                // A debugged run stops after each event; progress has already advanced, so the
                // next entry resumes at the following step.
                if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.Debugged;
            }

            if (progress <= 2) {
                if (!this.PreProgressInc(seg, segCtxt, 3)) {
                    return Microsoft.XLANGs.Core.StopConditions.MustRehydrateNow;
                }

                this.Tracker.FireEvent(__eventLocations[1], __eventData[1], ((Microsoft.XLANGs.Core.IStateManager)_stateMgrs[1]).TrackDataStream);

                if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.Debugged;
            }

            if (progress <= 3) {
                // Same retry rule as the root: progress does not advance when commit preparation
                // fails.
                if (!exceptContext_1.CleanupAndPrepareToCommit(seg)) {
                    return Microsoft.XLANGs.Core.StopConditions.ContextDone;
                }

                if (!PostProgressInc(seg, segCtxt, 4)) {
                    return Microsoft.XLANGs.Core.StopConditions.MustRehydrateNow;
                }
            }

            // Progress 5 is recorded before OnCommit runs, so a later entry skips the commit.
            if (progress <= 4) {
                if (!this.PreProgressInc(seg, segCtxt, 5)) {
                    return Microsoft.XLANGs.Core.StopConditions.MustRehydrateNow;
                }

                exceptContext_1.OnCommit();
            }

            // Marks this segment done and then releases segment 0, which is waiting at progress 3.
            seg.SegmentDone();
            _segments[0].PredecessorDone(this);

            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Root service context for segment 0: that segment is both its initial and its final
        // segment, and -1 means it has no compensation segment.
        [System.Serializable()]
        public class __TestOrch_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            
            public __TestOrch_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, ("TestOrch")) {
            }
            
            public override int Index {
                get {
                    return 0;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return _service._segments[0];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return _service._segments[0];
                }
            }
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }

            /// <summary>
            /// Runs Finally and returns false.
            /// </summary>
            public override bool OnError() {
                this.Finally();
                return false;
            }
            
            public override void Finally() {
                TestOrch orch = ((TestOrch)this._service);
                base.Finally();
            }
        }
        
        // Exception-handling context kept in slot 1, with segment 1 as both its initial and final
        // segment and no compensation segment.
        [System.Serializable()]
        public class __TestOrch_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            
            public __TestOrch_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, ("TestOrch")) {
            }
            
            public override int Index {
                get {
                    return 1;
                }
            }
            
            /// <summary>
            /// True, so this scope's commit is combined with its parent's commit.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return _service._segments[1];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return _service._segments[1];
                }
            }
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }

            /// <summary>
            /// Like the root context, it runs Finally on error and returns false.
            /// </summary>
            public override bool OnError() {
                this.Finally();
                return false;
            }
            
            public override void Finally() {
                TestOrch orch = ((TestOrch)this._service);
                base.Finally();
            }
        }
    }
}
