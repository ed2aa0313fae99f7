using System;
using System.Collections.Generic;
using System.Timers;
using Microsoft.Ccr.Core;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Quavilor.AT;
using NORRIRA.Equipment.Quavilor.Additions;
using NORRIRA.Equipment.Quavilor.C2xx;
using NORRIRA.Equipment.Quavilor.Messages;
using NORRIRA.Equipment.Quavilor.Messages.Enum;
using NORRIRA.Equipment.Quavilor.Messages.Ipc;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;
using NORRIRA.Equipment.Quavilor.ProductConfiguration;
using NORRIRA.Equipment.Quavilor.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Equipment.ADB;
using System.Linq;
using Trace = NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Quavilor
{
    /// <summary>
    /// Class representing a Quavilor CDMA device
    /// </summary>
    internal partial class DiagnosticChannel : EquipmentChannel
    {
        /// <summary>
        /// The timeout configured to the supervisor
        /// </summary>
        private const double ActivationSupervisorTimeout = 30000D;

        /// <summary>
        /// To handle the messages received from the target equipment
        /// </summary>
        private EventHandler<MessageEventArgs> messageReceived = (_, __) => { };

        /// <summary>
        /// The packet handler managing the communication channel
        /// </summary>
        private IPacketHandler m_packetHandler;

        /// <summary>
        /// The settings handler
        /// </summary>
        private SettingsHandler m_settingsHandler;

        /// <summary>
        /// The AT Handler addition, handling the connection to the AT port
        /// </summary>
        private AdditionHandler m_additionHandler;

        /// <summary>
        /// The sequence number of the channel
        /// </summary>
        private byte m_seqNo;

        /// <summary>
        /// Last Received Sequence Number
        /// </summary>
        private short m_lastReceivedSeqNo = 32767;

        /// <summary>
        /// LockObject to access the channelstate
        /// </summary>
        private object m_channelStateLockObject = new object();

        /// <summary>
        /// Flag indicating the open state of the packet handler
        /// </summary>
        private bool m_isChannelOpen;

        /// <summary>
        /// Buffer to parse the dm messages
        /// </summary>
        private NORRIRA.Core.Data m_buffer = new NORRIRA.Core.Data(4096);

        /// <summary>
        /// Lock to access the buffer of the incoming data
        /// </summary>
        private object lockIncomingBuffer = new object();

        /// <summary>
        /// Timer for supervising the Activation
        /// </summary>
        private Timer timer;

        /// <summary>
        /// The Dispatcher Queue.
        /// </summary>
        [NonSerialized]
        private DispatcherQueue m_queue = DispatcherFactory.Instance.CreateQueue(Guid.NewGuid().ToString());

        /// <summary>
        /// The adb wrapper
        /// </summary>
        private readonly IAdbWrapper adbWrapper;

        /// <summary>
        /// Descriptor of the equipment
        /// </summary>
        private readonly EquipmentDescriptor equipmentDescriptor;

        /// <summary>
        /// The QuavilorAtSupervisor
        /// </summary>
        private QuavilorAtSupervisor atSupervisor;

        /// <summary>
        /// The provider model identity
        /// </summary>
        private Identity providerModelIdentity;

        /// <summary>
        /// A value indicating whether this instance is EDGE hspa supported.
        /// </summary>
        private bool isEdgeHspaSupported;

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticChannel" /> class.
        /// </summary>
        /// <param name="channelDescriptor">The channel descriptor.</param>
        /// <param name="settings">The settings.</param>
        /// <param name="atSupervisor">The at supervisor.</param>
        /// <param name="adbWrapper">The adb wrapper.</param>
        /// <param name="equipmentDescriptor">The equipment descriptor</param>
        internal DiagnosticChannel(DiagnosticChannelDescriptor channelDescriptor, QuavilorSettings settings, QuavilorAtSupervisor atSupervisor, IAdbWrapper adbWrapper, EquipmentDescriptor equipmentDescriptor) :
            base(channelDescriptor, settings)
        {
            this.equipmentDescriptor = equipmentDescriptor;
            this.adbWrapper = adbWrapper;

            IPacketHandler packetHandler = null;

            switch (channelDescriptor.TransferType)
            {
                case DmTransferType.API:
                    Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Using Ipc port");
                    packetHandler = new DmPacketHandler();
                    break;

                default:
                    Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Using Serial port : {0}", channelDescriptor.PortName);
                    packetHandler = new DmSerialPort(channelDescriptor.PortName);
                    break;
            }

            packetHandler.OnDisconnect = new Action<bool>(isOk => { if (!isOk) { SetActiveStateLost(); } });
            Initialize(channelDescriptor, packetHandler);

            this.AtSupervisor = atSupervisor;
        }

        /// <summary>
        /// Messages received event
        /// </summary>
        internal event EventHandler<MessageEventArgs> MessageReceived
        {
            add
            {
                EventHandler<MessageEventArgs> original;
                EventHandler<MessageEventArgs> comparandResult;
                do
                {
                    original = this.messageReceived;
                    var value2 = (EventHandler<MessageEventArgs>)Delegate.Combine(original, value);
                    comparandResult = System.Threading.Interlocked.CompareExchange(ref this.messageReceived, value2, original);
                }
                while ((object)comparandResult != original);
            }

            remove
            {
                EventHandler<MessageEventArgs> original = this.messageReceived;
                EventHandler<MessageEventArgs> result;

                do
                {
                    original = this.messageReceived;
                    var value2 = (EventHandler<MessageEventArgs>)Delegate.Remove(original, value);
                    result = System.Threading.Interlocked.CompareExchange(ref this.messageReceived, value2, original);
                }
                while ((object)result != original);
            }
        }

        /// <summary>
        /// Gets or sets the AT Supervisor.
        /// </summary>
        /// <value>
        /// The AT Supervisor.
        /// </value>
        internal QuavilorAtSupervisor AtSupervisor
        {
            get { return this.atSupervisor; }
            set { this.atSupervisor = value; }
        }

        /// <summary>
        /// Gets or sets the provider model identity.
        /// </summary>
        /// <value>
        /// The provider model identity.
        /// </value>
        internal Identity ProviderModelIdentity
        {
            get { return this.providerModelIdentity; }
            set { this.providerModelIdentity = value; }
        }

        /// <summary>
        /// Sends a message to the mobile terminal
        /// </summary>
        /// <param name="message">message to send</param>
        /// <returns>Flag indicating if the operation ended successfully</returns>
        internal bool SendMessage(QuavilorMessage message)
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new SendMessageHandler(this.SendMessage), message);
            }

            if (this.IsChannelOpen)
            {
                this.Write(message);

                if (message.NorriraHeader.Direction == Direction.ToMobileTerminal)
                {
                    if (message.Length < 12)
                    {
                        Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Warning, "Sending message with length less than 12: '{0}'", message.GetType().ToString());
                    }

                    m_packetHandler.Send(message.GetMessageInternalData());
                }
                else
                {
                    Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Warning, "To {0}: '{1}'", message.NorriraHeader.Direction, message.GetType().ToString());
                }
            }

            return this.IsChannelOpen;
        }

        /// <summary>
        /// Writes a frame 
        /// </summary>
        /// <param name="frame">frame</param>
        internal void Write(InternalReport frame)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SendInternalReportHandler(this.Write), frame);
                return;
            }

            QuavilorMessage quavilorMessage = new QuavilorInternalReport(frame);

            this.Write(quavilorMessage);
        }

        /// <summary>
        /// Get the next sequence number to use
        /// </summary>
        /// <returns>the next IPC sequence number</returns>
        internal byte GetNextIpcSeqNo()
        {
            if (m_seqNo == 254)
            {
                m_seqNo = 0;
                return 254;
            }

            return m_seqNo++;
        }

        /// <summary>
        /// Gets a reference on the specific quavilor setting
        /// </summary>
        internal QuavilorSettings QuavilorSettings
        {
            get { return (QuavilorSettings)this.Settings; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this channel has an open connection on the diagnostic port
        /// </summary>
        internal bool IsChannelOpen
        {
            get
            {
                var packetHandler = m_packetHandler as PacketHandler;

                if (packetHandler != null)
                {
                    m_isChannelOpen = packetHandler.IsOpen;
                }

                return m_isChannelOpen;
            }

            private set
            {
                m_isChannelOpen = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this channel is logging to a file.
        /// </summary>
        internal bool IsLoggingToFile
        {
            get
            {
                bool result = false;

                PacketHandler packetHandler = m_packetHandler as PacketHandler;

                if (packetHandler != null)
                {
                    result = packetHandler.IsLoggingToFile;
                }

                return result;
            }

            set
            {
                PacketHandler packetHandler = m_packetHandler as PacketHandler;

                if (packetHandler != null)
                {
                    packetHandler.IsLoggingToFile = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the state of this channel.
        /// </summary>
        internal ChannelState ChannelState
        {
            get
            {
                return base.ChannelState;
            }

            set
            {
                if (base.ChannelState != value)
                {
                    base.ChannelState = value;
                }
            }
        }

        /// <summary>
        /// Gets the CCR Queue for the asynchronous communications with the equipment.
        /// </summary>
        internal DispatcherQueue CcrQueue
        {
            get { return m_queue; }
        }

        /// <summary>
        /// Gets a value indicating whether the equipment support the Edge Hspa technology.
        /// </summary>
        internal bool IsEdgeHspaSupported
        {
            get { return this.isEdgeHspaSupported; }
            private set { this.isEdgeHspaSupported = value; }
        }

        /// <summary>
        /// Initializes this instance with the specified port and packet handler
        /// </summary>
        /// <param name="channelDescriptor">The channel descriptor</param>
        /// <param name="packetHandler">packet handler</param>
        private void Initialize(DiagnosticChannelDescriptor channelDescriptor, IPacketHandler packetHandler)
        {
            if (m_packetHandler != null)
            {
                throw new System.FieldAccessException(CommonResource.ChannelAlreadyExists);
            }

            if (m_settingsHandler != null)
            {
                throw new System.FieldAccessException(CommonResource.SettingsHandlerAlreadyInitialized);
            }

            if (m_additionHandler != null)
            {
                throw new System.FieldAccessException(CommonResource.AdditionHandlerAlreadyInitialized);
            }

            this.IsEdgeHspaSupported = channelDescriptor.IsEdgeHspaSupported;

            m_packetHandler = packetHandler;
            DeviceIndexManager.SetReserved(channelDescriptor);

            m_settingsHandler = new SettingsHandler(this);
            m_additionHandler = new AdditionHandler();

            this.ProbeSettings = new QuavilorStatusProbeSettings();
        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <param name="responsePort">The response port.</param>
        /// <param name="type">The type.</param>
        /// <param name="timeout">The timeout.</param>
        /// <param name="listner">The listener.</param>
        /// <returns>the ccr task</returns>
        private static IterativeTask<Port<IpcMessageFrame>, Predicate<IpcMessageFrame>, TimeSpan> GetMessage(Port<IpcMessageFrame> responsePort, Type type, TimeSpan timeout, IpcMessageListner listner)
        {
            Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Get message type: {0}.", type.ToString());

            return new IterativeTask<Port<IpcMessageFrame>, Predicate<IpcMessageFrame>, TimeSpan>(
                responsePort,
                (frame) => { return frame.GetType() == type; },
                timeout,
                listner.GetMessage);
        }

        /// <summary>
        /// Asynchronous sequence of code, for the initial configuration of the AtHandler
        /// </summary>
        /// <param name="action">The action to execute at the end.</param>
        /// <returns>the IEnumerator.</returns>
        private IEnumerator<ITask> InitializeAtHandler(Action<bool> action)
        {
            Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Starting InitializeAtHandler");
            bool success = true;
            Port<bool> responsePort = new Port<bool>();

            if (this.AtSupervisor != null)
            {
                success = this.AtSupervisor.UseAtHandlerAsync(
                    TimeSpan.FromSeconds(5),
                    (result) =>
                    {
                        responsePort.Post(true);
                    });
            }

            if (this.AtSupervisor != null && success)
            {
                yield return responsePort.Receive(ar => success = ar);
            }

            Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Ending InitializeAtHandler");

            action.Invoke(success);
        }

        /// <summary>
        /// Handles the DataReceived event of the m_packetHandler object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="C2xxDataReceivedEventArgs" /> instance containing the event data.</param>
        private void OnDataReceived(object sender, C2xxDataReceivedEventArgs e)
        {
            if (e != null)
            {
                List<byte[]> multipleDmMessageRaw = new List<byte[]>();

                lock (this.lockIncomingBuffer)
                {
                    try
                    {
                        m_buffer.AddData(e.ControlMessageBody.Data, e.ControlMessageBody.Count);
                        multipleDmMessageRaw = ParseMultipleDmMessageTransfer(m_buffer);
                    }
                    catch (Exception ex)
                    {
                        Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Warning, "EXCEPTION: " + ex.ToString());
                        Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Warning, "Incoming data: " + BitConverter.ToString(e.ControlMessageBody.Data, 0, e.ControlMessageBody.Count));
                        Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Warning, "Buffer data: " + BitConverter.ToString(m_buffer.GetInternalData(), 0, m_buffer.Count));
                    }
                }

                foreach (byte[] dm in multipleDmMessageRaw)
                {
                    QuavilorMessage message = MessageFactory.Create(e.ControlMessageHeader, dm, dm.Length);

                    if (message != null)
                    {
                        this.Write(message);
                        this.CheckMessage(message);
                        this.messageReceived(this, new MessageEventArgs(message));
                    }
                }
            }
        }

        /// <summary>
        /// Sets the start position in buffer.
        /// </summary>
        /// <param name="multipleHdlc">The multiple HDLC.</param>
        /// <returns>An integer.</returns>
        private static int SetStartPositionInBuffer(NORRIRA.Core.Data multipleHdlc)
        {
            int Start = multipleHdlc.IndexOf(0x7f);

            // if header are not in the right place we need to look for a new one
            if (Start > -1 && Start != 0)
            {
                Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Warning, "Incoming data with some bytes at the beginning: " + BitConverter.ToString(multipleHdlc.GetInternalData(), 0, Start + 1));

                Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Looking a new start in buffer: {0}", BitConverter.ToString(multipleHdlc.GetInternalData()));
                multipleHdlc.TrimLeft(Start);
                Start = 0;
            }

            return Start;
        }

        /// <summary>
        /// Gets the end position in buffer.
        /// </summary>
        /// <param name="multipleHdlc">The multiple HDLC buffer.</param>
        /// <param name="startFlagPosition">The start flag position.</param>
        /// <param name="hdlcLengthField">The HDLC length field.</param>
        /// <returns>An integer.</returns>
        private static int GetEndPositionInBuffer(NORRIRA.Core.Data multipleHdlc, int startFlagPosition, int hdlcLengthField)
        {
            int End = -1;

            // ipcLengthfield can be -1 if first buffer has the first flag byte only 
            if (hdlcLengthField > -1)
            {
                if ((startFlagPosition + hdlcLengthField + 1) < multipleHdlc.Count)
                {
                    int indexOfFlagByteGlobal = Array.LastIndexOf<byte>(multipleHdlc.GetInternalData(), 0x7e, multipleHdlc.Count - 1);
                    End = Array.LastIndexOf<byte>(multipleHdlc.GetInternalData(), 0x7e, (startFlagPosition + hdlcLengthField + 1), hdlcLengthField);

                    if (End == -1)
                    {
                        Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Warning, "Calculated index is {0}. Last index in buffer is {1}. Multiple flags in buffer: {2}", (startFlagPosition + hdlcLengthField + 1), indexOfFlagByteGlobal, BitConverter.ToString(multipleHdlc.GetInternalData(), 0, multipleHdlc.Count));

                        Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Looking a new start in buffer: {0}", BitConverter.ToString(multipleHdlc.GetInternalData()));

                        End = (startFlagPosition + hdlcLengthField + 1);
                    }
                }
            }

            return End;
        }

        /// <summary>
        /// Gets the HDLC length field in buffer.
        /// </summary>
        /// <param name="multipleHdlc">The multiple HDLC.</param>
        /// <param name="startFlagPosition">The start flag position.</param>
        /// <returns>The HDLC length field backward or -1 if there is no value.</returns>
        private static int GetHdlcLengthFieldInBuffer(NORRIRA.Core.Data multipleHdlc, int startFlagPosition)
        {
            int ipcLengthfield = -1;

            if (startFlagPosition > -1)
            {
                Cursor headerIndex = new Cursor<byte>(startFlagPosition + 1, multipleHdlc.Count, false);

                if (headerIndex.UpperArrayBound > (startFlagPosition + 1))
                {
                    ipcLengthfield = DataBitConverter.ToUInt16LittleEndian(multipleHdlc, headerIndex);
                }
            }

            return ipcLengthfield;
        }

        /// <summary>
        /// Parses the buffer and calculates all ipc packet present on it.
        /// </summary>
        /// <param name="multipleHdlc">The buffer data.</param>
        /// <returns>A list of byte arrays containing all packets present in the buffer.</returns>
        private static List<byte[]> ParseMultipleDmMessageTransfer(NORRIRA.Core.Data multipleHdlc)
        {
            List<byte[]> listOfByteArrays = new List<byte[]>(1);
            int End = 0;
            int Start = 0;
            int maxLoops = 0;

            while (Start >= 0)
            {
                Start = SetStartPositionInBuffer(multipleHdlc);

                int lengthField = GetHdlcLengthFieldInBuffer(multipleHdlc, Start);

                End = GetEndPositionInBuffer(multipleHdlc, Start, lengthField);

                if ((Start >= 0) && (End > Start))
                {
                    maxLoops++;

                    if (maxLoops > 1000)
                    {
                        Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Warning, "At least one hdlc message has mor then 1000 bytes!");

                        break;
                    }

                    int length = End - Start + 1;

                    byte[] message = new byte[length];

                    Buffer.BlockCopy(multipleHdlc.GetInternalData(), Start, message, 0, length);

                    multipleHdlc.TrimLeft(End + 1);
                    listOfByteArrays.Add(message);
                }
                else
                {
                    break;
                }
            }

            return listOfByteArrays;
        }

        /// <summary>
        /// Checks the message.
        /// </summary>
        /// <param name="message">The message.</param>
        private void CheckMessage(QuavilorMessage message)
        {
            this.CheckSequenceNumber(message);

            SleepRequest sleepRequest = message as SleepRequest;
            if (sleepRequest != null)
            {
                Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Sleep request received");

                Arbiter.Activate(this.CcrQueue, new IterativeTask<bool>(false, this.ActivateSequence));

                if (this.AtSupervisor != null)
                {
                    this.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(10), result =>
                    {
                        if (result.CurrentLock == RatMode.Multi)
                        {
                            result.NetworkSearch();
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Checks the sequence number.
        /// </summary>
        /// <param name="message">The message.</param>
        private void CheckSequenceNumber(QuavilorMessage message)
        {
            IpcMessageFrame ipc = message as IpcMessageFrame;
            if (ipc != null)
            {
                m_lastReceivedSeqNo = ipc.MsgSeq;
            }
        }

        /// <summary>
        /// Sets the state of the device to ActiveStateLost.
        /// Call this method on four occasions
        /// - Remove USB cable
        /// - Shut down the UE
        /// - Switch the test mode
        /// - The state of the diag interface is changed (if Rmnet, GOBI, and other Data I/Fs are turned ON/OFF)
        /// </summary>
        private void SetActiveStateLost()
        {
            lock (this.m_channelStateLockObject)
            {
                if (this.ChannelState == ChannelState.Active)
                {
                    Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Warning, "Got ActiveStateLost from the MT, calling Deactivate");

                    this.CleanupChannel();

                    this.ChannelState = ChannelState.Paused;
                }
            }
        }

        /// <summary>
        /// Cleans up the channel, closing the packet handler.
        /// </summary>
        private void CleanupChannel()
        {
            if (m_packetHandler != null)
            {
                m_packetHandler.DataReceived -= new EventHandler<C2xxDataReceivedEventArgs>(this.OnDataReceived);

                m_packetHandler.Close();
            }

            this.IsChannelOpen = false;

            m_settingsHandler.UnRegister();

            m_seqNo = 0;
        }

        /// <summary>
        /// Stops the activation timer.
        /// </summary>
        private void StopActivationTimer()
        {
            if (timer != null)
            {
                timer.Stop();
                timer.Elapsed -= new ElapsedEventHandler(ActivationElapsed);
                RemoveTimer(timer);
                timer.Dispose();
                timer = null;
            }
        }

        /// <summary>
        /// Activation elapsed
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ElapsedEventArgs" /> instance containing the event data.</param>
        private void ActivationElapsed(object sender, ElapsedEventArgs e)
        {
            this.ChannelState = ChannelState.ActivationFailed;

            if (this.timer != null)
            {
                this.timer.Stop();
            }
        }

        /// <summary>
        /// Sleeps.
        /// </summary>
        /// <param name="timeout">The timeout.</param>
        /// <returns>the IEnumerator of ITask.</returns>
        private IEnumerator<ITask> Sleep(TimeSpan timeout)
        {
            Port<DateTime> timedOut = new Port<DateTime>();

            this.m_queue.EnqueueTimer(timeout, timedOut);

            yield return timedOut.Receive();
        }

        /// <summary>
        /// Called to activate the channel.
        /// </summary>
        /// <param name="context">The session context.</param>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Start OnActivate");

            this.IsLoggingToFile = this.QuavilorSettings.LogToFile;

            this.timer = new Timer(ActivationSupervisorTimeout);
            this.timer.Elapsed += new ElapsedEventHandler(this.ActivationElapsed);
            this.AddTimer(this.timer);
            this.timer.Start();

            m_packetHandler.DataReceived += new EventHandler<C2xxDataReceivedEventArgs>(this.OnDataReceived);

            DiagnosticChannelDescriptor channelDescriptor = this.ChannelDescriptor as DiagnosticChannelDescriptor;
            Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Opening diagnostic port");

            this.IsChannelOpen = m_packetHandler.Init(channelDescriptor.DeviceIndex);

            if (!this.IsChannelOpen)
            {
                Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Diagnostic port could not be opened");

                this.ChannelState = ChannelState.ActivationFailed;

                throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.Unknown, "The diagnostic port could not be opened."));
            }

            Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Diagnostic port opened");

            Arbiter.Activate(this.CcrQueue, new IterativeTask<bool>(true, this.ActivateSequence));
        }

        /// <summary>
        /// Called to deactivate the channel.
        /// </summary>
        /// <param name="context">The session context.</param>
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Start OnDeactivate");

            IpcMessageListner listener = new IpcMessageListner(this);
            TimeSpan timeout = new TimeSpan(0, 0, 5);

            listener.Start();

            this.SendMessage(new StopRequest(this.GetNextIpcSeqNo()));

            listener.GetMessage(
                (frame) => { return frame.GetType() == typeof(StopResponse); },
                timeout,
                (ipc) =>
                {
                    listener.Stop();
                    this.ChannelState = ChannelState.Closed;
                });
        }

        /// <summary>
        /// Called when [state is changed].
        /// </summary>
        /// <param name="oldState">Old state of the channel.</param>
        /// <param name="newState">New state of the channel.</param>
        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            if (newState == ChannelState.Active)
            {
                this.StopActivationTimer();

                this.m_settingsHandler.Register();

                this.Write(new DeviceConnectReport());

                base.OnChannelStateChange(oldState, newState);
            }
            else if (newState == ChannelState.Closed)
            {
                this.StopActivationTimer();

                this.CleanupChannel();

                this.Write(new DeviceDisconnectReport(DisconnectCause.UserRequest));

                base.OnChannelStateChange(oldState, newState);
            }
            else if (newState == ChannelState.Paused)
            {
                this.StopActivationTimer();

                this.CleanupChannel();

                this.Write(new DeviceDisconnectReport(DisconnectCause.NormalDisconnect));

                base.OnChannelStateChange(oldState, newState);
            }
            else if (newState == ChannelState.ActivationFailed)
            {
                this.StopActivationTimer();

                this.CleanupChannel();

                base.OnChannelStateChange(oldState, newState);
            }
            else
            {
                base.OnChannelStateChange(oldState, newState);
            }
        }

        /// <summary>
        /// Called to create services
        /// </summary>
        /// <param name="factory">Factory of services</param>
        protected override void OnCreateService(IServiceFactory factory)
        {
            var createdServices = new List<ServiceIdentity>();

            IHangUpExecuter hangupExecuter = HangupFactory.Instance.TryCreateService(this, m_additionHandler.Synchronizer, factory, createdServices);

            DialFactory.Instance.TryCreateService(this, m_additionHandler.Synchronizer, hangupExecuter, factory, createdServices);

            AnswerFactory.Instance.TryCreateService(this, m_additionHandler.Synchronizer, factory, createdServices);

            factory.RegisterServices(createdServices.ToArray());

            base.OnCreateService(factory);
        }

        /// <summary>
        /// Called to create additions
        /// </summary>
        protected override void OnCreateAddition()
        {
            var volumeAddition = VolumeFactory.Instance.GetAddition(this, m_additionHandler.Synchronizer, null, this.adbWrapper, this.equipmentDescriptor != null ? this.equipmentDescriptor.AndroidSerialNumber : string.Empty);

            if (volumeAddition != null)
            {
                m_additionHandler.AddAddition(volumeAddition);
            }

            m_additionHandler.AddAddition(new LoggingAddition(this, m_additionHandler.Synchronizer));

            if (this.IsEdgeHspaSupported)
            {
                m_additionHandler.AddAddition(new RatLockAddition(this, m_additionHandler.Synchronizer, this.AtSupervisor));
            }

            foreach (IAddition addition in m_additionHandler.Additions)
            {
                base.AddAddition(addition);
            }

            base.OnCreateAddition();
        }

        /// <summary>
        /// This method is invoked from the Dispose() method.
        /// </summary>
        /// <param name="disposing">A value indicating if is called from Dispose().</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Trace.Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Start OnDispose");
                DeviceIndexManager.Release(this.ChannelDescriptor as DiagnosticChannelDescriptor);
                this.StopActivationTimer();

                if (m_packetHandler != null)
                {
                    m_packetHandler.DataReceived -= new EventHandler<C2xxDataReceivedEventArgs>(this.OnDataReceived);

                    m_packetHandler.Close();

                    IDisposable disposable = m_packetHandler as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }

                    m_packetHandler = null;
                }

                this.AtSupervisor = null;

                if (m_additionHandler != null)
                {
                    m_additionHandler.Dispose();

                    m_additionHandler = null;
                }

                if (m_settingsHandler != null)
                {
                    m_settingsHandler.UnRegister();
                }
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Creates an internal report with channel header
        /// </summary>
        /// <param name="report">The report to wrap</param>
        /// <returns>An internal report with channel header</returns>
        protected override Frame CreateInternalReportWithChannelHeader(InternalReport report)
        {
            return new QuavilorInternalReport(report);
        }

        /// <summary>
        /// Delegate for sending a message
        /// </summary>
        private delegate bool SendMessageHandler(QuavilorMessage message);

        /// <summary>
        /// Delegate for sending an internal report
        /// </summary>
        private delegate void SendInternalReportHandler(InternalReport message);
    }
}
