/*
 * Acquires trace data from a Nokia device over a serial port and writes it to an equipment channel
 * as protocol frames and internal reports. On activation, NokiaTraceChannel prepares the AT
 * supervisor (echo off, test-system mode) and initializes a settings handler. It then opens the
 * trace port at 921600 baud and sends the attached product's deactivate and activate trace
 * commands. Incoming bytes build up in a frame buffer and are cut into frames by
 * NokiaProtocolFactory, while AT frames logged by the supervisor are wrapped as internal reports.
 * CleanUp undoes the trace port, settings handler and supervisor setup, and
 * NokiaTraceChannelDescriptor carries the product the channel uses.
 */
namespace NORRIRA.Equipment.Nokia
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.Nokia.Properties;
    using NORRIRA.Equipment.Nokia.Settings;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;

    public class NokiaTraceChannel : EquipmentChannel
    {
        /// <summary>
        /// Capacity passed when the frame buffer is created in the constructor.
        /// </summary>
        private const int DefaultBufferSize = 4096;
        private IPortLayer m_tracePortLayer;
        private NokiaSettingsHandler m_settingsHandler;
        private EventHandler<ProtocolReportEventArgs> m_protocolReport;
        /// <summary>
        /// Holds bytes carried over between port reads until a whole frame can be parsed. It is
        /// allocated in the constructor, so CleanUp clears it without a null check.
        /// </summary>
        private Data m_frameBuf;
        /// <summary>
        /// Created only in InitializeTracePort, before the DataReceived handler is attached, so
        /// OnPortData always finds it set.
        /// </summary>
        private Data m_portBuf;
        private PortName m_tracePortName;

        public NokiaTraceChannel(EquipmentChannelDescriptor information, PersistentSettingsBase settings, NokiaAtSupervisor atSupervisor)
            : base(information, settings)
        {
            if (atSupervisor == null)
            {
                throw new ArgumentNullException("atSupervisor");
            }

            this.m_tracePortName = information.PortName;

            this.AtSupervisor = atSupervisor;
            // Every AT frame the supervisor logs is routed to OnAtCommand, which reports it on
            // this channel.
            this.AtSupervisor.FrameLogger = new Action<NORRIRA.Equipment.AT.Frame>(this.OnAtCommand);

            this.m_frameBuf = new Data(DefaultBufferSize);

            // Only this descriptor type carries a product. With any other descriptor
            // AttachedProduct stays null, no additions are created, and InitializeTracePort
            // returns false, so activation fails.
            NokiaTraceChannelDescriptor solis = information as NokiaTraceChannelDescriptor;
            if (solis != null)
            {
                this.AttachedProduct = solis.Product;
            }

            this.ProbeSettings = new NokiaStatusProbeSettings();
        }

        public EventHandler<ProtocolReportEventArgs> ProtocolReportHandler
        {
            get
            {
                // Created once and cached, so every caller, including the settings handler, gets
                // the same delegate instance.
                return this.m_protocolReport ?? (this.m_protocolReport = new EventHandler<ProtocolReportEventArgs>(this.OnProtocolReport));
            }
        }

        internal NokiaAtSupervisor AtSupervisor { get; set; }

        internal IProduct AttachedProduct { get; private set; }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // The product is released before CleanUp, so CleanUp finds AttachedProduct null
                // and sends no DeactivateTrace command on this path.
                if (this.AttachedProduct != null)
                {
                    this.AttachedProduct.Dispose();
                    this.AttachedProduct = null;
                }

                this.RemoveAllAdditions();

                this.CleanUp();

                this.AtSupervisor = null;
            }

            base.OnDispose(disposing);
            Tracer.Write(TraceCategory.DEVICE, TraceEventType.Information, Resources.NokiaDisposed);
        }

        #region EquipmentChannel

        protected override void OnCreateService(IServiceFactory factory)
        {
            var serviceList = new List<ServiceIdentity>();
            // The product fills the list with its service identities, which are then registered in
            // one call.
            AttachedProduct.GetServices(this, factory, serviceList);

            factory.RegisterServices(serviceList.ToArray());
        }

        protected override void OnCreateAddition()
        {
            if (this.AttachedProduct != null)
            {
                var additionList = AttachedProduct.GetAdditions(this);
                foreach (var addition in additionList)
                {
                    this.AddAddition(addition);
                }
            }

            base.OnCreateAddition();
        }

        protected override bool OnStartThread()
        {
            Tracer.Write(TraceCategory.DEVICE, TraceEventType.Information, Resources.NokiaStartThread);
            return base.OnStartThread();
        }

        protected override void OnStopThread()
        {
            Tracer.Write(TraceCategory.DEVICE, TraceEventType.Information, Resources.NokiaStopThread);

            // The port, settings handler and supervisor are released before the base class stops
            // the thread.
            this.CleanUp();

            base.OnStopThread();
        }

        protected override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults OnCanActivate()
        {
            var resultList = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
            // Activation is allowed only from the NULL state. Any other state returns one
            // validation result carrying the CannotActivated message.
            if (this.ChannelState == NORRIRA.DataModel.ChannelState.NULL)
            {
                return resultList;
            }
            else
            {
                resultList.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(Resources.CannotActivated, null, string.Empty, null, null));
                return resultList;
            }
        }

        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Tracer.Write(TraceCategory.DEVICE, TraceEventType.Verbose, Resources.ActivatingNokia, this.ChannelDescriptor.PortName);

            NokiaEquipmentMonitor equipmentMonitor = this.EquipmentMonitor as NokiaEquipmentMonitor;
            if (equipmentMonitor != null)
            {
                // Nokia always monitors call control, so need to initialize it.
                equipmentMonitor.SetCcState(CallState.NoCall);
            }

            // The && chain runs the AT supervisor, then settings, then trace port setup, and stops
            // at the first failure. CleanUp then undoes whatever was already set up.
            // InitializeSettingsHandler itself always returns true.
            if (this.InitializeAtSupervisor() && this.InitializeSettingsHandler() && this.InitializeTracePort())
            {
                this.ChannelState = ChannelState.Activated;
            }
            else
            {
                this.ChannelState = ChannelState.Failed;

                this.CleanUp();
            }

            // Written whether activation succeeded or failed.
            Tracer.Write(TraceCategory.DEVICE, TraceEventType.Verbose, Resources.ActivatedNokia, this.ChannelDescriptor.PortName);
        }

        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Tracer.Write(TraceCategory.DEVICE, TraceEventType.Verbose, Resources.DeactivatingNokia);

            this.CleanUp();

            Tracer.Write(TraceCategory.DEVICE, TraceEventType.Verbose, Resources.DeactivatedNokia);

            // Set after cleanup; OnChannelStateChange then sends the disconnect report.
            this.ChannelState = ChannelState.Deactivated;
        }

        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            base.OnChannelStateChange(oldState, newState);

            // Only Activated and Deactivated produce a report; Failed and other states send
            // nothing.
            if (newState == ChannelState.Activated)
            {
                this.SendInternalReport(new DeviceConnectReport());
            }
            else if (newState == ChannelState.Deactivated)
            {
                this.SendInternalReport(new DeviceDisconnectReport(DisconnectCause.ApplicationDisconnect));
            }
        }

        protected override NORRIRA.DataModel.Frame CreateInternalReportWithChannelHeader(InternalReport report)
        {
            return new NokiaInternalReport(report);
        }

        #endregion

        internal IPortLayer TracePortLayer
        {
            // Built lazily from the descriptor's port name. CleanUp nulls the field, so the next
            // access after cleanup creates a fresh serial layer, and the setter lets another layer
            // be supplied instead.
            get { return this.m_tracePortLayer ?? (this.m_tracePortLayer = new SerialPortLayer((Term)this.m_tracePortName, BaudRate.Baud921600)); }
            set { this.m_tracePortLayer = value; }
        }

        private bool InitializeTracePort()
        {
            bool initialized = false;

            // The result is true only when the port opens and a product is attached.
            if (this.TracePortLayer.Open())
            {
                if (this.AttachedProduct != null)
                {
                    initialized = true;
                    // Tracing is switched off first and both buffers are discarded, so bytes from
                    // an earlier trace session do not reach the parser before tracing is switched
                    // on again.
                    this.TracePortLayer.Write(this.AttachedProduct.DeactivateTrace);
                    this.TracePortLayer.DiscardInBuffer();
                    this.TracePortLayer.DiscardOutBuffer();
                    this.TracePortLayer.Write(this.AttachedProduct.ActivateTrace);

                    this.m_portBuf = new Data(1024);

                    // The handler is attached before StartRead, so it is in place when reading
                    // begins.
                    this.TracePortLayer.DataReceived += new EventHandler<DataReceivedEventArgs>(this.OnPortData);
                    this.TracePortLayer.StartRead();
                }
            }

            return initialized;
        }

        private bool InitializeAtSupervisor()
        {
            bool initialized = false;
            // initialized is set inside the lambda under a 3-second timeout and stays false if the
            // lambda does not run. Because of &&, TestSystem is sent only after Echo(false)
            // returns OK.
            this.AtSupervisor.UseAtHandler(
                TimeSpan.FromSeconds(3),
                atHandler =>
                {
                    initialized = NokiaTraceChannel.CommandExecuted(atHandler.Echo(false))
                        && NokiaTraceChannel.CommandExecuted(atHandler.TestSystem(TestSystemType.CellReselectFromIdle));
                });

            return initialized;
        }

        private bool InitializeSettingsHandler()
        {
            // The handler is reused across activations until CleanUp disposes it. Initialize runs
            // on every activation.
            if (this.m_settingsHandler == null)
            {
                this.m_settingsHandler = new NokiaSettingsHandler(this.Settings, this.AtSupervisor, this.ProtocolReportHandler);
            }

            this.m_settingsHandler.Initialize();

            return true;
        }

        private void OnProtocolReport(object sender, ProtocolReportEventArgs e)
        {
            // Reports without an internal report are dropped.
            if (e.InternalReport != null)
            {
                this.SendInternalReport(e.InternalReport);
            }
        }

        private void OnAtCommand(NORRIRA.Equipment.AT.Frame frame)
        {
            InternalReport internalReport = null;

            // Only command and response frames are reported; other AT frame types are ignored.
            if (frame is CommandFrame)
            {
                internalReport = new AtCommandReport(frame);
            }
            else if (frame is ResponseFrame)
            {
                internalReport = new AtResponseReport(frame);
            }

            if (internalReport != null)
            {
                this.SendInternalReport(internalReport);
            }
        }

        private void SendInternalReport(InternalReport internalReport)
        {
            // Each report is wrapped in a NokiaInternalReport before it is written to the channel.
            var report = new NokiaInternalReport(internalReport);
            this.Write(report);
        }

        private void CleanUp()
        {
            // CleanUp is reached from failed activation, deactivation, thread stop and disposal.
            // The port and settings handler are nulled after release, so a repeated call skips
            // them.
            if (this.m_tracePortLayer != null)
            {
                // Removing via a new delegate works because delegates compare equal when their
                // target and method match.
                this.m_tracePortLayer.DataReceived -= new EventHandler<DataReceivedEventArgs>(this.OnPortData);
                if (this.AttachedProduct != null)
                {
                    this.m_tracePortLayer.Write(this.AttachedProduct.DeactivateTrace);
                }

                this.m_tracePortLayer.Close();

                var disposablePort = this.m_tracePortLayer as IDisposable;
                if (disposablePort != null)
                {
                    disposablePort.Dispose();
                }

                this.m_tracePortLayer = null;
            }

            // Drops any partial frame, so the next session starts parsing from an empty buffer.
            this.m_frameBuf.Clear();

            if (this.m_settingsHandler != null)
            {
                this.m_settingsHandler.Dispose();
                this.m_settingsHandler = null;
            }

            if (this.AtSupervisor != null)
            {
                // Reverses InitializeAtSupervisor by turning echo back on and selecting
                // CellReselection. The responses are not checked here.
                Action<NokiaATHandler> releaseCommand =
                    atHandler =>
                    {
                        atHandler.Echo(true);
                        atHandler.TestSystem(TestSystemType.CellReselection);
                    };
                this.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), releaseCommand);
                this.AtSupervisor.CloseAndExecute(null);
            }
        }

        private void OnPortData(object sender, DataReceivedEventArgs args)
        {
            // Data arriving after CleanUp has released the port is ignored.
            if (this.m_tracePortLayer == null)
            {
                return;
            }

            // Copies the received bytes into the reusable port buffer, and an empty read stops
            // here.
            this.m_portBuf.SetData(args.Data, args.Count);

            if (this.m_portBuf.Count <= 0)
            {
                return;
            }

            this.HandlePortData(this.m_portBuf);
        }

        private void HandlePortData(Data portBuf)
        {
            // New bytes are appended after any leftover partial frame.
            this.m_frameBuf.AddData(portBuf);

            NokiaProtocolFrame protocolFrame;

            do
            {
                // Each frame returned is written and its Length bytes are trimmed from the front,
                // then parsing repeats. A null result ends the loop.
                protocolFrame = NokiaProtocolFactory.Create(this.m_frameBuf);

                if (protocolFrame != null)
                {
                    this.Write(protocolFrame);
                    this.m_frameBuf.TrimLeft((int)protocolFrame.Length);
                }
                else if (this.m_frameBuf.Count > 400)
                {
                    int validPos = this.SearchValidFrame();

                    if (validPos > 0)
                    {
                        Tracer.Write(TraceCategory.DEVICE, TraceEventType.Information, Resources.FoundInvalidData);
                        this.m_frameBuf.TrimLeft(validPos);
                    }
                }
            }
            while (protocolFrame != null);
        }

        private static bool CommandExecuted(ResponseFrame frame)
        {
            // Only a StatusResponseFrame with status Ok counts as executed. Null, other response
            // types and other statuses give false.
            bool executed = false;

            StatusResponseFrame responseFrame;

            if (frame != null && (responseFrame = frame as StatusResponseFrame) != null)
            {
                if (responseFrame.Status == StatusResponseFrame.ATStatus.Ok)
                {
                    executed = true;
                }
            }

            return executed;
        }

        /// <summary>
        /// Returns the first index where four consecutive bytes fit the bounds byte0 ≤ 7, byte1 ≤
        /// 22, byte2 ≤ 18, byte3 ≤ 1, or -1 if there is none. The condition cursor &lt; Count - 3
        /// keeps cursor + 3 inside the buffer, so with Count 10 cursors 0 to 6 are tested.
        /// </summary>
        private int SearchValidFrame()
        {
            int index = -1, cursor = 0;
            while (cursor < this.m_frameBuf.Count - 3)
            {
                byte purpose = this.m_frameBuf[cursor];
                short codeNum;
                byte contentLengthLow;
                if (purpose > 7 || (codeNum = this.m_frameBuf[cursor + 1]) > 22 ||
                    (contentLengthLow = this.m_frameBuf[cursor + 2]) > 18 ||
                    this.m_frameBuf[cursor + 3] > 1)
                {
                    cursor++;
                    continue;
                }

                index = cursor;
                break;
            }

            return index;
        }
    }

    /// <summary>
    /// Describes an acquisition channel; the parameterless constructor uses
    /// ProducerIdentity.NotDefined.
    /// </summary>
    [Serializable]
    public class NokiaTraceChannelDescriptor : EquipmentChannelDescriptor
    {
        public NokiaTraceChannelDescriptor()
            : base(ChannelCategory.Acquisition, ProducerIdentity.NotDefined)
        {
        }

        public NokiaTraceChannelDescriptor(ProducerIdentity producerIdentity)
            : base(ChannelCategory.Acquisition, producerIdentity)
        {
        }

        /// <summary>
        /// Read by the NokiaTraceChannel constructor to set AttachedProduct.
        /// </summary>
        public IProduct Product { get; set; }
    }
}
