/*
 * Connects an FDL equipment channel to a stream of physical-layer trace data. On activation it
 * sends test-code commands over the TVP control channel to list the device's trace channels and
 * picks the one named PHY_TESTPOINT_DATA_TRACE. It then opens a loopback UDP socket, tells the
 * device which port to send to, and enables tracing. A background thread receives the datagrams,
 * extracts tag-and-value frames for a fixed set of test points and writes each one out.
 * Deactivation aborts that thread and waits for its signal, and OnStopThread resets the
 * per-activation fields so the channel can be activated again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Net;
using System.Net.Sockets;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Equipment.EMP.Products;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Actions;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.EMP.TVP.Frames;
using NORRIRA.Equipment.EMP.TVP.Frames.CommandAck;
using NORRIRA.Equipment.EMP.TVP.Frames.CommandReq;
using NORRIRA.Equipment.EMP.TVP.Frames.TagAndValue;
using NORRIRA.Equipment.Framework;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.EMP
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
	internal class FdlChannel : EquipmentChannel
    {
        #region Private members
        /// <summary>
        /// The TVP control channel through which every test-code command is queued; it is passed in
        /// by the constructor and released on dispose.
        /// </summary>
        private TVPChannel m_tvpChannel;
        /// <summary>
        /// Used only by SetActiveStateLost, so that its state check and state change happen
        /// together.
        /// </summary>
        private object m_channelStateLockObject = new object();
        private Thread udpReceiveThread;
        private FdlTraceChannel m_fdlPhyTraceChannel;
        private UdpClient m_udpClient;
        /// <summary>
        /// Set by the receive thread when it is aborted, and awaited by OnDeactivate. A
        /// ManualResetEvent stays signaled once Set, so OnStopThread replaces it with a new one.
        /// </summary>
        private ManualResetEvent udpReceiveThreadAborted = new ManualResetEvent(false);
        /// <summary>
        /// Shared by all instances and filled once by the static constructor; SetupFilter reads it
        /// each time a receive thread starts.
        /// </summary>
        private static readonly List<PhyTestPointId> m_includedTestPoints; // static since this list is global
        #endregion

        #region Construction and Disposal
        /// <summary>
        /// Constructor
        /// </summary>
        public FdlChannel(EquipmentChannelDescriptor descriptor, PersistentSettingsBase settings, IProduct attachedProduct, TVPChannel tvpChannel)
			: base(descriptor, settings)
		{
            m_tvpChannel = tvpChannel;
            AttachedProduct = attachedProduct;
        }
        #endregion

        #region Methods overriding the abstract methods, provides custom functionality
        /// <summary>
		/// Verify if this channel can be activated, when the user want to activate it
		/// </summary>
		/// <returns>A list with the reasons why this channel cant be activated</returns>
		protected override ValidationResults OnCanActivate()
        {
            // An empty result means activation may go ahead.
            ValidationResults errors = new ValidationResults();

            // we always have TVP Control channel
            if (ChannelState != ChannelState.Idle)
            {
                errors.AddResult(new ValidationResult(Resources.FDL_INFORMATION, null, Resources.FDL_INFORMATION_NOT_IDLE, null, null));
            }

            return errors;
        }

        /// <summary>
        /// Do the real activation step
        /// </summary>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Start, Resources.FDL_CHANNEL_ONACTIVATE);

            // move to Informational state when all is good
            if (ChannelState == ChannelState.Activating)
            {
                // ActivatePhyTracing blocks for up to 5 seconds waiting for the device's answer,
                // and on success it creates m_udpClient, which UdpReceive needs before the thread
                // starts.
                if (ActivatePhyTracing())
                {
                    udpReceiveThread = new Thread(UdpReceive);
                    udpReceiveThread.Start();

                    // If the state was not Activating on entry, nothing is started and the state
                    // is left as it was.
                    ChannelState = ChannelState.InformationalActiveState;
                }
                else
                {
                    ChannelState = ChannelState.Failed;
                }
            }
        }

        /// <summary>
        /// Do the real Deactivation step
        /// </summary>
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Start, Resources.FDL_CHANNEL_ONDEACTIVATE_STARTING, PortName);

            if (udpReceiveThread != null)
            { 
                // Abort raises ThreadAbortException inside UdpReceive, whose handler sets the
                // event and whose finally block closes the socket. The wait is capped at 5
                // seconds, and the method carries on whether or not the signal arrived.
                udpReceiveThread.Abort();
                udpReceiveThreadAborted.WaitOne(5000);
            }

            ChannelState = ChannelState.Deactivating;
        }

        protected override void OnStopThread()
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Start, Resources.FDL_CHANNEL_ONSTOPTHREAD_STARTING, PortName);

            // These fields are cleared so a later OnActivate starts fresh. The event is recreated
            // because a previous abort leaves the old one set, which would let the next
            // deactivation return from its wait at once.
            udpReceiveThread = null;
            m_fdlPhyTraceChannel = null;
            m_udpClient = null;
            udpReceiveThreadAborted = new ManualResetEvent(false);

            base.OnStopThread();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Start, Resources.EQUIPMENTCHANNEL_ON_DISPOSE_STARTING, PortName);
                // Only references are dropped here; the socket is closed by the receive thread's
                // finally block, not by dispose.
                AttachedProduct = null;
                m_tvpChannel = null;
                m_channelStateLockObject = null;
                udpReceiveThread = null;
                udpReceiveThreadAborted = null;
                m_fdlPhyTraceChannel = null;
                m_udpClient = null;
            }

            base.OnDispose(disposing);
        }

        #endregion

        #region Properties
        internal ChannelState ChannelState
        {
            get { return base.ChannelState; }
            set
            {
                // The base setter runs only when the value really changes.
                if (base.ChannelState != value)
                {
                    base.ChannelState = value;
                }
            }
        }

        /// <summary>
        /// Name of com port
        /// </summary>
        internal string PortName
        {
            get { return (string)(Term)ChannelDescriptor.PortName; }
        }

        internal IProduct AttachedProduct { get; private set; }

        #endregion

        #region Internal methods
        internal void SetActiveStateLost()
        {
            lock (m_channelStateLockObject)
            {
                // The state changes only when the channel is in InformationalActiveState; in any
                // other state the call does nothing and logs nothing.
                if (ChannelState == ChannelState.InformationalActiveState)
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, Resources.FDL_CHANNEL_SET_ACTIVE_STATE_LOST);
                    ChannelState = ChannelState.ActiveStateLost;
                }
            }
        }
        #endregion

        #region Private methods
        private void UdpReceive()
        {
            try
            {
                // Any address and port 0 accept datagrams from any sender; Receive overwrites
                // remoteEP with the actual sender each time.
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Any, 0);

              	TagAndValueFilter tagAndValueFilter = SetupFilter();
				// One storage instance lives for the whole loop, so any state it keeps carries
				// across datagrams.
				TagAndValueGenericFrameStorage storage = new TagAndValueGenericFrameStorage();
				// The loop ends only through an exception. Only ThreadAbortException is caught;
				// for any other exception the finally block still closes the socket.
				while (true)
                {
                    var receiveBytes = m_udpClient.Receive(ref remoteEP);
					var rptFrames = storage.GetTagAndValueFrames(receiveBytes, tagAndValueFilter);
					foreach (var rptFrame in rptFrames)
					{
						Write(rptFrame);
					}
                }
            }
			catch (ThreadAbortException)
			{
				Tracer.Write(TraceCategory.Equipment, TraceEventType.Start, Resources.FDL_UDPSOCKETTHREAD_TERMINATED);

				udpReceiveThreadAborted.Set();
			}
			finally
            {
                m_udpClient.Close();
            }
        }

        private static TagAndValueFilter SetupFilter()
        {
            var filter = new TagAndValueFilter();
            // Together with the single rule added below, this keeps frames only for the test
            // points in m_includedTestPoints. Each of those passes unconditionally through
            // AlwaysPassEvaluator.
            filter.DiscardAllWithoutRules = true;
	        filter.Add(m_includedTestPoints, () => new AlwaysPassEvaluator());
            return filter;
        }

        private bool ActivatePhyTracing()
        {
	        bool success = false;

	        // The event is wrapped in an object so the acknowledgement lambda can signal the
	        // waiting thread.
	        var guard = new { done = new ManualResetEvent(false) };

	        // The first lambda sends the ListPhyChannelTrace request. The second checks each
	        // acknowledgement and returns true only for an ExecuteTestCode ack, after storing the
	        // parsed trace channel and signalling the event.
	        m_tvpChannel.AddAction(new TvpActionGeneric(m_tvpChannel,
		        () => m_tvpChannel.Send(new TvpCommandExecuteTestCodeReq(new TvpTestCodeArguments(CallbackId.FdlControl, (byte)TestFunction.ListPhyChannelTrace))),
		        ack => 
		        {
			        bool handled = false;
			        if (ack != null && ack.CommandAckId == TvpCommandAckId.ExecuteTestCode) 
				    {						
					    handled = true;
					    m_fdlPhyTraceChannel = ParseFdlTraceChannels(ack);
					    guard.done.Set();
				    }
			        return handled;
		        }));

	        // If no matching acknowledgement arrives within 5 seconds, the method returns false.
	        if (guard.done.WaitOne(5000) == false)
	        {
		        Tracer.Write(TraceCategory.Equipment, TraceEventType.Start, Resources.FDL_CHANNEL_ACTIVATEPHYTRACING_FAILED);
	        }
	        else
	        {
	            if (m_fdlPhyTraceChannel == null)
	            {
	                Tracer.Write(TraceCategory.Equipment, TraceEventType.Start, Resources.FDL_CHANNEL_ACTIVATEPHYTRACING_NONE_FOUND);
	            }
	            else
	            {
	                // The port is assigned while trace output is disabled, and output is enabled
	                // afterwards. These calls only queue actions on the TVP channel and do not
	                // wait for them to complete.
	                SetPhyTraceChannelState(false);
	                int port = CreateUdpClient();
	                SetPhyTraceChannelPort(port);
	                SetPhyTraceChannelState(true);
	                success = true;
	            }
	        }

	        return success;
        }

        private int CreateUdpClient()
        {
            // Setup socket
            IPEndPoint localEP = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 0);
            m_udpClient = new UdpClient(localEP);

            // Binding to port 0 lets the operating system choose a free port, which is read back
            // from the bound socket.
            return (((IPEndPoint)m_udpClient.Client.LocalEndPoint).Port);
        }

        private static FdlTraceChannel ParseFdlTraceChannels(TvpCommandAck msg)
        {
            List<FdlTraceChannel> channels = new List<FdlTraceChannel>();
            FdlTraceChannel channel = null;

            byte[] data = msg.Data.GetInternalData();
            Cursor cursor = new Cursor<byte>(data.Length);
            // The count of channel entries is read after skipping 33 cursor positions, and the
            // first entry starts 9 positions further on.
            cursor.ArrayIndex += 32 + 1; // Start after TestId
            byte noChannels = data.ToByteBigEndian(cursor);
            cursor.ArrayIndex += 8 + 1; // Start of first structure
            // Each entry is a low index byte, a high index byte and a nul-terminated ASCII name.
            // If the count is zero, the list stays empty and the method returns null, which
            // ActivatePhyTracing logs as no channel found.
            for (int i = 0; i < noChannels; i++)
            {
                byte lowIndex = data.ToByteBigEndian(cursor);
                byte highIndex = data.ToByteBigEndian(cursor);
                byte letter = data.ToByteBigEndian(cursor);

                List<byte> name = new List<byte>();

                // Name ends at nul
                while ((cursor.BitsLeft > 8) && (letter != '\0'))
                {
                    name.Add(letter);
                    letter = data.ToByteBigEndian(cursor);
                }

                // The first argument is the position in the list. The device index combines the
                // two bytes: low 0x05 and high 0x01 give (0x01 << 8) | 0x05 = 261.
                channels.Add(new FdlTraceChannel(i, (highIndex << 8) | lowIndex, Encoding.ASCII.GetString(name.ToArray())));
            }

            foreach (var traceChannel in channels)
            {
                // The first entry with this exact name wins; if no name matches, null is returned.
                if (traceChannel.PortName == "PHY_TESTPOINT_DATA_TRACE")
                {
                    channel = traceChannel;
                    break;
                }
            }

            return channel;
        }

        private void SetPhyTraceChannelState(bool enable)
        {
            // Define what functionality on trace channel
            if (m_fdlPhyTraceChannel != null)
            {
                TvpTestCodeArguments args = new TvpTestCodeArguments(CallbackId.FdlControl, (byte)TestFunction.EnablePhyChannelTrace);
                // Arguments are the enable flag as a single byte (1 or 0) followed by the device
                // index as a 16-bit value.
                args.AddArgument(new TvpTestCodeArgument(enable ? (byte)1 : (byte)0)); // set enable/disable
                args.AddArgument(new TvpTestCodeArgument((ushort)m_fdlPhyTraceChannel.Index));
                m_tvpChannel.AddAction(new TvpActionExecuteTestCode(m_tvpChannel, args));
            }
        }

        private void SetPhyTraceChannelPort(int port)
        {
            // Define what port to use for trace channel
            if (m_fdlPhyTraceChannel != null)
            {
                TvpTestCodeArguments args = new TvpTestCodeArguments(CallbackId.FdlControl, (byte)TestFunction.SetPhyChannelTracePort);
                args.AddArgument(new TvpTestCodeArgument((byte)1)); // type of port, currently only UDP supported
                args.AddArgument(new TvpTestCodeArgument((ushort)m_fdlPhyTraceChannel.Index));
                // UDP ports are 16-bit, so the bound port fits in a ushort without loss.
                args.AddArgument(new TvpTestCodeArgument((ushort)port));
                m_tvpChannel.AddAction(new TvpActionExecuteTestCode(m_tvpChannel, args));
            }
        }
        #endregion

	    /// <summary>
	    /// Runs once before the type is first used and lists the 21 test points that the receive
	    /// filter keeps.
	    /// </summary>
	    static FdlChannel() 
	    {
			m_includedTestPoints = new List<PhyTestPointId>();
		    m_includedTestPoints.Add(PhyTestPointId.AgcRssiReportRx1);
		    m_includedTestPoints.Add(PhyTestPointId.Cfi);
		    m_includedTestPoints.Add(PhyTestPointId.DcqiResultAperiodic);
		    m_includedTestPoints.Add(PhyTestPointId.DcqiResultPeriodic);
		    m_includedTestPoints.Add(PhyTestPointId.DciDecoding);
		    m_includedTestPoints.Add(PhyTestPointId.DlHarqNdiDlschCw0);
		    m_includedTestPoints.Add(PhyTestPointId.DlHarqNdiDlschCw1);
		    m_includedTestPoints.Add(PhyTestPointId.DlschCw0CrcErrorInd);
		    m_includedTestPoints.Add(PhyTestPointId.DlschCw1CrcErrorInd);
		    m_includedTestPoints.Add(PhyTestPointId.McsDlschCw0);
		    m_includedTestPoints.Add(PhyTestPointId.McsDlschCw1);
		    m_includedTestPoints.Add(PhyTestPointId.MeasSnaphot);
		    m_includedTestPoints.Add(PhyTestPointId.NumUlAckInd);
		    m_includedTestPoints.Add(PhyTestPointId.RaPreambleTxPower);
		    m_includedTestPoints.Add(PhyTestPointId.Ri);
		    m_includedTestPoints.Add(PhyTestPointId.SnrRx1);
		    m_includedTestPoints.Add(PhyTestPointId.SnrRx2);
		    m_includedTestPoints.Add(PhyTestPointId.TaAccumulated);
            m_includedTestPoints.Add(PhyTestPointId.TxPower);
		    m_includedTestPoints.Add(PhyTestPointId.WidebandCqiCw0);
		    m_includedTestPoints.Add(PhyTestPointId.WidebandCqiCw1);
	    }
    }
}
