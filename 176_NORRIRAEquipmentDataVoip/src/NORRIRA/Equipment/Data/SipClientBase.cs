/*
 * Wraps an external qvSipAgent process, exposing one shared client that tracks agent flags and
 * writes every agent callback to the tracer. SipClientBase holds the boolean agent flags and a
 * Synchronizer that is started at construction. MeltaFenClient is the single instance. Reading
 * MeltafenSipAgent first builds the SipManager, which points at qvSipAgent.exe beside the
 * executing assembly and subscribes the logger, speech-marker, voice-evaluation and jitter
 * handlers. It then creates the agent and subscribes the state-change handler. State changes are
 * marshaled onto the synchronizer thread, where call start and stop update the flags and queue
 * playback work to the thread pool.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using qvSipCommon;
using qvSipMgrLib;

namespace NORRIRA.Equipment.Data
{
    #region qvSipAgent(Meltafen) client

    internal abstract class SipClientBase
    {
        #region contructor

        /// <summary>
        /// The synchronizer is started here so that Meltafen_StateChange can post onto it as soon
        /// as the agent raises its first event.
        /// </summary>
        protected SipClientBase()
        {
            Synchronizer = new Synchronizer("SipClientOuterSynchronizer");
            Synchronizer.Start();
        }

        #endregion

        #region private fields

        /// <summary>
        /// These flags have plain public setters and no locking. MeltaFenClient's state-change
        /// handler writes AgentHasCallActive and AnswerSide on the synchronizer thread, and reads
        /// AgentStarted to decide whether a call stop is acted on.
        /// </summary>
        private bool m_AnswerSide;
        private bool m_AgentStarted;
        private bool m_AgentRegistered;
        private bool m_AgentHasCallActive;

        #endregion

        #region protected field

        private Synchronizer m_Synchronizer;

        #endregion

        #region public properties

        public bool AnswerSide
        {
            get { return m_AnswerSide; }
            set { m_AnswerSide = value; }
        }
        public bool AgentStarted
        {
            get { return m_AgentStarted; }
            set { m_AgentStarted = value; }
        }
        public bool AgentRegistered
        {
            get { return m_AgentRegistered; }
            set { m_AgentRegistered = value; }
        }

        public bool AgentHasCallActive
        {
            get { return m_AgentHasCallActive; }
            set { m_AgentHasCallActive = value; }
        }

        #endregion

        #region accessor and mutator

        protected Synchronizer Synchronizer
        {
            get { return m_Synchronizer; }
            private set { m_Synchronizer = value; }
        }

        #endregion
    }

    internal class MeltaFenClient : SipClientBase
    {
        #region constructor

        /// <summary>
        /// The constructor is private, so m_instance is the only object. The manager and agent stay
        /// null until first use, and LastStoppedTime starts at DateTime.MinValue.
        /// </summary>
        private MeltaFenClient()
        {
            m_MeltafenSipManager = null;
            m_MeltafenISipAgent = null;
            AnswerSide = false;
            AgentStarted = false;
            AgentRegistered = false;
            AgentHasCallActive = false;
            LastStoppedTime = DateTime.MinValue;
        }

        #endregion

        #region private field

        /// <summary>
        /// The leading backslash is needed because this is appended directly to a directory name
        /// rather than joined with Path.Combine.
        /// </summary>
        private const string MeltafenSipAgentName = "\\qvSipAgent.exe";

        /// <summary>
        /// Created eagerly when the type is initialized, so Instance never returns null.
        /// </summary>
        private static readonly MeltaFenClient m_instance = new MeltaFenClient();

        private SipManager m_MeltafenSipManager;
        private ISipAgent m_MeltafenISipAgent;
        private EAgentEvent m_MeltafenAgentEvent;
        private DateTime m_LastStoppedTime;

        #endregion

        #region public properties

        public static MeltaFenClient Instance
        {
            get { return m_instance; }
        }

        public SipManager MeltafenSipManager
        {
            get
            {
                if( m_MeltafenSipManager == null )
                {
                    // For an assembly located in folder X, this yields X\qvSipAgent.exe.
                    string SipManagerAgentDir = Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location ) + MeltafenSipAgentName;
                    m_MeltafenSipManager = new SipManager( SipManagerAgentDir );
                    // The handlers are attached only once, because this block runs only while the
                    // field is still null.
                    m_MeltafenSipManager.Logger += new AgentLogger( Meltafen_Logger );
                    m_MeltafenSipManager.SpeechMarker += new MarkerCallBack<uint>( Meltafen_SpeechMarker );
                    m_MeltafenSipManager.VEvalResult += new VoiceEvalResulter( Meltafen_VEvalResult );
                    m_MeltafenSipManager.JitterBufferReport += new JitterBufferReporter( Meltafen_JitterBufferReport );
                }
                return m_MeltafenSipManager;
            }
        }

        public ISipAgent MeltafenSipAgent
        {
            get
            {
                if( m_MeltafenISipAgent == null )
                {
                    // Going through the MeltafenSipManager property guarantees the manager, with
                    // its handlers, exists before the agent is created. StateChange is then
                    // subscribed once for this agent.
                    m_MeltafenISipAgent = MeltafenSipManager.CreateAgent();
                    m_MeltafenISipAgent.StateChange += new StateChanger( Meltafen_StateChange );
                }
                return m_MeltafenISipAgent;
            }


        }

        /// <summary>
        /// Holds the most recent event passed to Meltafen_StateChange. It is assigned only after
        /// the call has been marshaled onto the synchronizer thread.
        /// </summary>
        public EAgentEvent MeltafenAgentEvent
        {
            get { return m_MeltafenAgentEvent; }
        }

        public DateTime LastStoppedTime
        {
            get { return m_LastStoppedTime; }
            set { m_LastStoppedTime = value; }
        }

        #endregion

        #region Event Handler

        void Meltafen_JitterBufferReport( ISipAgent agent, JitterBufferReportData data )
        {
            var estimatedJitter = data.EstimatedJitter;
            // Jitter estimates below 0.001 are treated as zero, for example 0.0004 becomes 0.
            if( estimatedJitter < 0.001 )
            {
                estimatedJitter = 0;
            }

            var packetCount = data.PacketCount;
            var underruns = data.Underruns.ToList();

            //Just add some padding to data. if it already has enough, don't bother
            if( packetCount < 50 )
            {
                // For example, a PacketCount of 30 appends 20 zero entries to the local underrun
                // list and raises the local count to 50. Counts of 50 or more leave both
                // unchanged.
                var count = 50 - (int)packetCount;
                packetCount = 50;
                for( var i = 0; i < count; i++ )
                {
                    underruns.Add( 0 );
                }
            }

            var underruns1 = new List<uint>( 0 );

            var arrayData = new List<ArrayData>();
            // Each name is paired with its raw report array so the loop below can log every
            // array's length under a readable label.
            arrayData.Add( new ArrayData() { Name = "LostPackets", Data = data.LostPackets } );
            arrayData.Add( new ArrayData() { Name = "DecodingErrors", Data = data.DecodingErrors } );
            arrayData.Add( new ArrayData() { Name = "Overruns", Data = data.Overruns } );
            arrayData.Add( new ArrayData() { Name = "SizeIncreases", Data = data.SizeIncreases } );
            arrayData.Add( new ArrayData() { Name = "Underruns", Data = data.Underruns } );

            var sb = new StringBuilder();
            sb.AppendFormat( "SSRC={0} ", data.SSRC );
            sb.AppendFormat( "PacketCount={0} ", data.PacketCount );

            foreach( var arrayData1 in arrayData )
            {
                sb.AppendFormat( "{0}.Count:{1} ", arrayData1.Name, arrayData1.Data.Length );
            }

            sb.AppendFormat( "PacketCount_TMP: {0} ", packetCount );
            sb.AppendFormat( "{0}.Count:{1} ", "Underruns", underruns.Count() );
            sb.AppendFormat( "{0}.Count:{1} ", "Underruns1", underruns1.Count() );

            sb.AppendFormat( "MinPlayoutDelay={0} ", data.MinPlayoutDelay );
            sb.AppendFormat( "MaxPlayoutDelay={0} ", data.MaxPlayoutDelay );
            sb.AppendFormat( "AvgPlayoutDelay={0} ", data.AvgPlayoutDelay );
            sb.AppendFormat( "AveragePacketsInJB={0} ", data.AveragePacketsInJB );
            sb.AppendFormat( "EstimatedJitter={0} ", data.EstimatedJitter );
            sb.AppendFormat( "FirstRtpSeq={0} ", data.FirstRtpSeq );

            // The whole report is emitted as a single information trace line under the Services
            // category.
            Tracer.Write( TraceCategory.Services, TraceEventType.Information, "Meltafen_JitterBufferReport<data>={0}.", sb );
        }

        void Meltafen_VEvalResult( ISipAgent agent, VoiceEvalResult result )
        {
            Tracer.Write( TraceCategory.Services, TraceEventType.Information, "Meltafen_VEvalResult<Result={0}|Gain={1}|P862={2}|MosHuman={3}|MosAlgo={4}|MosValue={5}>.",
                  result.Delay, result.Gain, result.MosAlgo, result.MosAlgo, result.MosValue, result.P862 );
        }

        void Meltafen_StateChange( ISipAgent agent, EAgentEvent evt, AgentState state )
        {
            // When called off the synchronizer thread, the same arguments are re-posted through
            // BeginInvoke and the method returns at once. The body below therefore runs only on
            // the synchronizer thread, one event at a time in posting order.
            if( Synchronizer.InvokeRequired )
            {
                Action<ISipAgent, EAgentEvent, AgentState> action = Meltafen_StateChange;

                Synchronizer.BeginInvoke( action, new object[]
                {
                    agent, evt, state
                } );

                return;
            }

            m_MeltafenAgentEvent = evt;

            if( evt == EAgentEvent.CallStarted )
            {
                // Starting playback is pushed to the thread pool so the synchronizer thread is not
                // held up by the agent call. The direction is Inbound when the state reports a
                // connect after an incoming call, and Outbound otherwise.
                ThreadPool.QueueUserWorkItem( (o) =>
                {
                    MeltafenSipAgent.StartPlaybackAndEvaluation( state.ConnectAfterIncomming ? ECallDirection.Inbound : ECallDirection.Outbound );
                } );
                AgentHasCallActive = true;
            }

            if( evt == EAgentEvent.CallStopped )
            {
                // A CallStopped event is acted on only if AgentStarted is set. In that case
                // recording and playback stop on a pool thread, and AnswerSide and
                // AgentHasCallActive are cleared.
                if( AgentStarted )
                {
                    ThreadPool.QueueUserWorkItem( (o) =>
                    {
                        MeltafenSipAgent.StopRecordAndPlay();
                    } );
                    AnswerSide = false;
                    AgentHasCallActive = false;
                }
            }

            // The state may be null, so it is included in the trace only when present.
            if( state != null )
            {
                Tracer.Write( TraceCategory.Services, TraceEventType.Information, "Meltafen_StateChange<ev={0}|AgentState.PhoneEvent={1}>", evt, state );
            }
            else
            {
                Tracer.Write( TraceCategory.Services, TraceEventType.Information, "Meltafen_StateChange<ev={0}>", evt );
            }
        }

        void Meltafen_SpeechMarker( ISipAgent agent, Marker<uint> marker )
        {
            // Null markers are dropped without tracing.
            if( marker == null )
            {
                return;
            }

            Tracer.Write( TraceCategory.Services, TraceEventType.Information, "Meltafen_SpeechMarker<v1:{0}>", marker );
        }

        void Meltafen_Logger( ISipAgent agent, int lv, string msg )
        {
            // The agent's log level and message are passed straight through to the tracer at
            // information level, whatever the level value is.
            Tracer.Write( TraceCategory.Services, TraceEventType.Information, "Meltafen_Logger<lv:{0}|msg:{1}>", lv, msg );
        }


        #endregion

        #region Class Definition

        /// <summary>
        /// Pairs a label with one uint array from a jitter report, used only to build the length
        /// entries in the trace line.
        /// </summary>
        class ArrayData
        {
            #region public properties

            /// <summary>
            /// Name
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// Data
            /// </summary>
            public uint[] Data { get; set; }

            #endregion
        }
        
        #endregion
    }

    #endregion
}
