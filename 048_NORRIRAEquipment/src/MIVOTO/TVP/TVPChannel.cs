namespace NORRIRA.Equipment.MIVOTO.TVP
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Configuration;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Timers;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.MIVOTO.AT;
    using NORRIRA.Equipment.MIVOTO.DebugMux;
    using NORRIRA.Equipment.MIVOTO.Products;
    using NORRIRA.Equipment.MIVOTO.Settings;
    using NORRIRA.Equipment.MIVOTO.Settings.PropertyItem;
    using NORRIRA.Equipment.MIVOTO.TVP.Actions;
    using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
    using NORRIRA.Equipment.MIVOTO.TVP.Enums;
    using NORRIRA.Equipment.MIVOTO.TVP.Frames;
    using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck;
    using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq;
    using NORRIRA.Equipment.MIVOTO.TVP.Utility;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.Settings;
    using NORRIRA.ServiceModel.SettingsModel;

    /// <summary>
    /// Central class in the controlling of the norrira device.
    /// </summary>
    internal class TVPChannel : MIVOTOChannel
    {
        #region private members
        /// <summary>Time in milliseconds without incoming data before a timeout is reported.</summary>
        private const double NoDataTimeout = 30000d;

        private TvpActionList m_actionList;

        private uint m_pkiSessionHandle;

        /// <summary>Current commandseqno that will be sent in next CommandReq frame.</summary>
        private byte m_seqNo;

        /// <summary>Last time measurementreport was sent to UI.</summary>
        private DateTime m_lastMeasurementReportTime;
        /// <summary>Number of bytes received, transferred in measurment report.</summary>
        private int m_nrOfBytesReceived;
        /// <summary>Number of packets received, transferred in measurment report.</summary>
        private int m_nrOfPacketsReceived;
        /// <summary>Number of bytes sent, transferred in measurment report.</summary>
        private int m_nrOfBytesSent;

        /// <summary>Last received probe SeqNo.</summary>
        private uint m_lastReceivedProbeSeqNo;
        /// <summary>Timeout timer for data from Decoder.</summary>
        private System.Timers.Timer m_timerIncomingData;
        /// <summary>Last time something was received from Decoder.</summary>
        private DateTime m_lastTimeIncomingData;
        private DataPacketMode m_debugMuxPacketMode;
        private byte[] m_remainingStreamBuffer;

        /// <summary>A object which is used to lock if the channel state is changed due to the detection of a lost
        /// TVP connection.</summary>
        private object m_channelStateLockObject;
        private bool? m_isGsmOnly;
        private GsmCellSelectionSettings m_settingCellSelection;
        private GsmHandoverSettings m_settingHOSelection;
        private bool m_phyStartedIndDueToActivationOfTheProbe;
        private List<TvpProbeId> m_activeLogPointTimers;
        #endregion

        private static List<TvpProbeId> m_probesRequiringLogPointTimer;

        #region constructors
        /// <summary>Initializes a new instance of the <see cref="TVPChannel"/> class.</summary>
        public TVPChannel(EquipmentChannelDescriptor descriptor,
                          PersistentSettingsBase settings,
                          NORRIRA.Equipment.EMP.Products.IProduct attachedProduct,
                          MivotoAtSupervisor atSupervisor,
                          IBroker broker,
                          INotificationBroker notificationBroker)
            : base(descriptor, settings)
        {
            m_actionList = new TvpActionList();

            m_pkiSessionHandle = uint.MaxValue;

            m_lastMeasurementReportTime = DateTime.Now;
            m_lastReceivedProbeSeqNo = uint.MaxValue;

            m_lastTimeIncomingData = DateTime.Now;

            m_debugMuxPacketMode = DataPacketMode.Stream;

            m_channelStateLockObject = new object();

            m_phyStartedIndDueToActivationOfTheProbe = true;

            m_activeLogPointTimers = new List<TvpProbeId>();

            this.Broker = broker;
            this.NotificationBroker = notificationBroker;

            this.AtSupervisor = atSupervisor;
            AtSupervisor.FrameLogger = OnAtFrame;

            this.AttachedProduct = attachedProduct;

            m_timerIncomingData = new System.Timers.Timer(NoDataTimeout / 6);
            m_timerIncomingData.Elapsed += OnTimerIncomingDataElapsed;

            m_debugMuxPacketMode = MivotoSettings.AdvancedSettings.DebugMuxPacketMode;

            try
            {
                // Creating the WCDMA license fails when no valid WCDMA license exists
                var wcdmaLicense = new WcdmaLicense();
            }
            catch (System.ComponentModel.LicenseException)
            {
                IsGsmOnly = true;
            }

            ProbeSettings = new MivotoStatusProbeSettings();
        }
        #endregion

        /// <summary>Indicates if the channel is allowed to send data, ie send a file test.</summary>
        public bool IsOkToSendData
        {
            get
            {
                if (ChannelState == ChannelState.Active || ChannelState == ChannelState.FileActive)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        protected override double ActivationSupervisorTimeout
        {
            get
            {
                double timeout = 20.0 * 1000.0; // 20 seconds
                return timeout;
            }
        }
        protected override DataPacketMode PacketMode
        {
            get
            {
                return m_debugMuxPacketMode;
            }
        }

        /// <summary>Called if device can connect.</summary>
        /// <returns>The results of the device connectivity check</returns>
        protected override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults OnCanActivate()
        {            
            Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();

            // Only allow to connect to an TVP device when device is in configured state
            if ((this.ChannelState != NORRIRA.DataModel.ChannelState.Configured))
            {
                // Write validation error
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult("CanConnectTvpDeviceErrorDescription", null, "CanConnectTvpDeviceErrorDescription", null, null));
            }

            return results;
        }

        /// <summary>Called when activation is requested.</summary>
        /// <param name="context">The activation context.</param>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Trace("Check if running TPV");

            bool isTPV = ApplicationInfo.RunningApplication == ApplicationInfo.NorriraApplication.PhoneVerification;

            if (isTPV)
            {
                Trace("TVPChannel : OnActivate, running TPV");

                bool isConnected = false;

                // Use the DebugMux data provider when it supports TVP
                if ((ApplicationInfo.Instance.ApplicationSettings.DebugMuxChannels & DebugMuxChannelTypes.Tvp) == DebugMuxChannelTypes.Tvp)
                {
                    Trace("DebugMux supports TVP");
                    isConnected = this.DataProviderConnect(context);
                }

                if (!isConnected)
                {
                    Trace("TVPChannel : OnActivate, data provider not connected");
                    ChannelState = ChannelState.Configured;
                }
            }
            else
            {                        
                // Base implementation is responsible for activitating and deactivating the RF
                base.OnActivate(context);
            }

            MivotoEquipmentMonitor equipmentMonitor = this.EquipmentMonitor as MivotoEquipmentMonitor;
            if (equipmentMonitor != null)
            {
                equipmentMonitor.SetCcState(NORRIRA.Equipment.Framework.CallState.BatteryPowered);
            }

            if (this.ChannelState != NORRIRA.DataModel.ChannelState.FileActive)
            {
                return;
            }

            if (this.IsGsmOnly)
            {
                this.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), 
                    (atHandler) =>
                    {
                        atHandler.SendGsmOnlyCommand();
                    });
            }
            else
            {
                this.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3),
                    (atHandler) =>
                    {
                        if (!isTPV || ApplicationInfo.EmpConfigurationSection.ActivateRfAtActivation)
                        {
                            if (atHandler.IsRfDeactivated())
                            {
                                atHandler.SendActivateRFCommand();
                            }
                        }
                    });
            }

            if (!this.IsScannerOnly && !this.IsDualSTE)
            {
                // Start watchdog timer for incoming data
                m_lastTimeIncomingData = DateTime.Now;
                m_timerIncomingData.Start();
            }

            bool activateProbes = true;
            bool stopPocket = true;
            if (isTPV)
            {
                activateProbes = ApplicationInfo.Instance.ApplicationSettings.IsProbeActivationAtConnect;
                stopPocket = ApplicationInfo.Instance.ApplicationSettings.IsStopPocket;
            }

            List<TvpAction> actions = new List<TvpAction>();
            actions.Add(new TvpActionAuthenticate(this, AttachedProduct.TvpFunctionGroup, AttachedProduct.LicenseInformation));

            if (stopPocket)
            {
                actions.Add(new TvpActionExecuteTestCode(this, new TvpTestCodeArguments(CallbackId.PocketControl, 1)));
            }

            actions.Add(new TvpActionSetPackagingMode(this, TvpPackingMode.On));
            actions.Add(new TvpActionSetActivated(this, ActivationSupervisorTimeout));

            if (activateProbes)
            {
                actions.Add(new TvpActionApplyProbes(this, true));
                actions.Add(new TvpActionApplyPhyProbes(this, true));
            }

            foreach (CommonControlSettingsBase item in MivotoSettings.CommonControl)
            {
                NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl commonControl = item.GetCommonControlFromUeItem(MivotoSettings.EmpPlatformVersion);
                if (commonControl != null)
                {
                    actions.Add(new TvpActionUpdateCommonControl(this, commonControl));
                }
            }

            if (isTPV)
            {
                actions.Add(new TvpActionGeneric(
                    this,
                    () =>
                    {
                        TvpCommandGetSoftwareVersionReq request = new TvpCommandGetSoftwareVersionReq();
                        request.SeqNo = GetNextSeqNo();
                        return Send(request);
                    },
                    (ack) =>
                    {
                        return ack != null && ack.CommandAckId == TvpCommandAckId.GetSoftwareVersion;
                    }));
                actions.Add(new TvpActionGetTestCodeVersion(this));
            }

            BsysGdfsReadUnitPartial readUnit = new BsysGdfsReadUnitPartial(OperationType.Get);
            readUnit.AddReadUSBSpeedRequestIE(AttachedProduct);
            actions.Add(new TvpActionExecuteTestCode(this, readUnit));

            ActionList.AddRange(actions);
        }

        /// <summary>Called when a package of data is available.</summary>
        /// <param name="buf">The package buffer data.</param>
        protected override void OnDataAvailable(byte[] buf)
        {
            DateTime now;
            TimeSpan timeElapsedFromLastUIUpdate;
            List<byte[]> list;

            m_lastTimeIncomingData = DateTime.Now;

            // Parse Data and create TVP commands
            list = ParseIncomingData(buf);

            // Execute the TVP commands if any
            foreach (byte[] tvpFrameBuf in list)
            {
                HandleIncomingDataFrame(tvpFrameBuf);
            }

            if (!MivotoSettings.AdvancedSettings.IsMeasureLoadEnabled)
            {
                return;
            }

            // Count received nr of packets
            m_nrOfPacketsReceived += list.Count;

            // Count received nr of bytes
            m_nrOfBytesReceived += buf.Length;

            // Check if it has passed 500 ms since last time we sent measurment
            now = DateTime.Now;
            timeElapsedFromLastUIUpdate = now.Subtract(m_lastMeasurementReportTime);
            if (timeElapsedFromLastUIUpdate.TotalMilliseconds > 500)
            {
                Trace(
                    "Protocol performance response: {0} ms elapsed, received {1} bytes and {2} packets.",
                    timeElapsedFromLastUIUpdate.TotalMilliseconds,
                    m_nrOfBytesReceived,
                    m_nrOfPacketsReceived);

                // Write protocol performance report
                this.WriteInternalReports(new ProtocolPerformanceReport((uint)timeElapsedFromLastUIUpdate.TotalMilliseconds, (uint)m_nrOfBytesReceived, (uint)m_nrOfBytesSent));

                // Clear counters
                m_nrOfBytesReceived = 0;
                m_nrOfPacketsReceived = 0;
                m_nrOfBytesSent = 0;

                // Save last report send
                m_lastMeasurementReportTime = now;
            }
        }

        /// <summary>Called when channel state has changed.</summary>
        /// <param name="oldState">Old channel state.</param>
        /// <param name="newState">Channel state.</param>
        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            if (newState == ChannelState.Active)
            {
                // Add Setting Handlers
                AddSettingsHandlers();
                Write(new DeviceConnectReport());
            }
            else if (newState == ChannelState.Disconnecting)
            {
                Write(new DeviceDisconnectReport(NORRIRA.Equipment.Framework.InternalReports.DisconnectCause.None));
                // Remove Setting Handlers
                CleanupChannel();
            }
            else if (newState == ChannelState.Unexpected)
            {
                Write(new DeviceDisconnectReport(NORRIRA.Equipment.Framework.InternalReports.DisconnectCause.LostTvpConnection));
                CleanupChannel();
            }
            else if (newState == ChannelState.Inactive)
            {
                CleanupChannel();
            }
            else if ((newState == ChannelState.Configured) && (oldState == ChannelState.FileActive))
            {
                // Clean up when the activation is abandoned and the channel moves back to Configured-state
                CleanupChannel();
            }

            base.OnChannelStateChange(oldState, newState);
        }

        /// <summary>Called when a service should be created.
        /// 
        /// The services are product specific, i.e. the product knows what kind of services
        /// that can be performed and for which Equipment type it can be performed for.</summary>
        /// <param name="factory">A factory that can be used to create services.</param>
        protected override void OnCreateService(NORRIRA.Domain.ServiceModel.IServiceFactory factory)
        {
            Trace("TVPChannel.OnCreateService ({0})", this.PortName);

            // The attached product registers its services on the TVP channel
            this.AttachedProduct.GetServices(this,factory);
        }

        /// <summary>Called when addition should be created.
        /// 
        /// The additions are product specific, i.e. the product knows what kind of additions
        /// that is available.</summary>
        protected override void OnCreateAddition()
        {
            Trace("TVPChannel.OnCreateAddition ({0})", this.PortName);

            base.OnCreateAddition();

            // The TPV addition is common for every product on the channel
            base.AddAddition(new NORRIRA.Equipment.EMP.TVP.Additions.TpvAddition(this, base.Synchronizer));

            // Then do the product specific part.
            foreach (IAddition addition in AttachedProduct.GetAdditions(this))
            {
                base.AddAddition(addition);
            }
        }

        /// <summary>Called when deactivation is requested.</summary>
        /// <param name="context">The deactivation context.</param>
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Trace("TVPChannel.OnDeactivate ({0})", this.PortName);

            // Remove all actions, so availble resource doesn't starve and
            // an deadlock state may not ocurre.
            ActionList.Clear();

            if (this.IsIncomingDataTimeout)
            {
                Trace("TVPChannel.OnDeactivate, no incoming data, disconnecting {0}", this.PortName);

                DisconnectDataProvider();

                // Set the DataProvider variable in this TVPChannel instance to null
                DataProvider = null;
                return;
            }

            bool stopPocket = true;
            if (ApplicationInfo.RunningApplication == ApplicationInfo.NorriraApplication.PhoneVerification)
            {
                stopPocket = ApplicationInfo.Instance.ApplicationSettings.IsStopPocket;
            }

            if (this.AttachedProduct.Descriptor.ModelIdentity == NORRIRA.IdentityRepository.EMP.F3607)
            {
                stopPocket = false;
            }

            if (stopPocket)
            {
                Trace("TVPChannel.OnDeactivate, stopping pocket {0}", this.PortName);
                this.AddAction(new NORRIRA.Equipment.MIVOTO.TVP.Actions.TvpActionExecuteTestCode(
                    this, new TvpTestCodeArguments(CallbackId.PocketControl, 2)));
            }

            // Turn off all the active log point timers
            foreach (TvpProbeId probeId in m_activeLogPointTimers.Distinct().ToList())
            {
                TvpTestCodeArguments cmdArgs = new TvpTestCodeArguments(CallbackId.LogPointTimer, 2);
                cmdArgs.AddArgument(new TvpTestCodeArgument((uint)probeId));

                this.AddAction(new NORRIRA.Equipment.MIVOTO.TVP.Actions.TvpActionExecuteTestCode(this, cmdArgs));
            }

            DeactivateTvpChannel(context);
        }

        /// <summary>Called when a job has been executed.</summary>
        protected override void OnStopThread()
        {
            Trace("TVPChannel.OnStopThread() ({0})", this.PortName);

            base.OnStopThread();
        }

        /// <summary>Called when disposing TVPChannel object.</summary>
        /// <param name="disposing">Indicates if Dispose method has been called.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Trace("TVPChannel.OnDispose({0})", this.PortName);

                if (m_timerIncomingData != null)
                {
                    m_timerIncomingData.Dispose();
                    m_timerIncomingData = null;
                }

                // Release AttachedProduct
                this.AttachedProduct = null;

                // Release AtSupervisor
                this.AtSupervisor = null;
            }

            base.OnDispose(disposing);
        }

        #region convert buffer to TvpIoProtocol

        /// <summary>Called to see if the buffer contains a complete frame set.
        /// Some devices sends the complete frame set all at once and some sends
        /// it as a stream of frames, without interrupting the incoming data stream.
        /// This will result in incomplete frame sets. </summary>
        /// <param name="buffer">The buffer read from the channel.</param>
        /// <returns>A valid frame set, if not empty.</returns>
        protected override List<byte[]> ParseIncomingDataAsStream(byte[] buffer)
        {
            // Check if a remaining buffer from last received data exists
            byte[] buf;
            if (m_remainingStreamBuffer != null)
            {
                // Concatenate the remaining buffer with the new buffer
                buf = new byte[m_remainingStreamBuffer.Length + buffer.Length];
                System.Buffer.BlockCopy(m_remainingStreamBuffer, 0, buf, 0, m_remainingStreamBuffer.Length);
                System.Buffer.BlockCopy(buffer, 0, buf, m_remainingStreamBuffer.Length, buffer.Length);

                // Now the remaining buffer has been added so it's safe to remove the old remaining buffer
                m_remainingStreamBuffer = null;
            }
            else
            {
                buf = buffer;
            }

            // Read incoming data until the remaining buffer is empty
            int bufPos = 0;
            List<byte[]> list = null;
            while (bufPos < buf.Length)
            {
                ushort frameLength = System.BitConverter.ToUInt16(buf, bufPos);
                if (frameLength == buf.Length)
                {
                    list = new List<byte[]>(1);
                    list.Add(buf);
                    break;
                }

                list = new List<byte[]>(50);
                while (true)
                {
                    frameLength = System.BitConverter.ToUInt16(buf, bufPos);
                    if (frameLength != 0 && frameLength <= buf.Length - bufPos)
                    {
                        // Get the frame set buffer
                        byte[] frameBuffer = new byte[frameLength];

                        // Copy frame set to frame buffer to be parsed out later
                        System.Buffer.BlockCopy(buf, bufPos, frameBuffer, 0, frameLength);

                        list.Add(frameBuffer);

                        // Point to the next frame set head in the buf
                        bufPos += frameLength;

                        // Exit while loop when the buffer have been parsed
                        if (bufPos >= buf.Length)
                        {
                            break;
                        }
                    }
                    else if (frameLength == 0)
                    {
                        this.Trace(TraceEventType.Error, "MIVOTO.TVP : frameLength can't be 0");
                        break;
                    }
                    else
                    {
                        Trace("Incomplete frame received, keeping remaining data.");

                        // Set remaining buffer
                        m_remainingStreamBuffer = new byte[buf.Length - bufPos];
                        System.Buffer.BlockCopy(buf, bufPos, m_remainingStreamBuffer, 0, buf.Length - bufPos);
                        break;
                    }
                }

                break;
            }

            return list;
        }

        /// <summary>Encapsulate a tvp protocol frame before write.</summary>
        /// <param name="frame">The frame to write.</param>
        protected void Write(TvpIoProtocol frame)
        {
            TvpNorriraHeader frameToWrite = new TvpNorriraHeader(frame);
            base.Write(frameToWrite);
        }

        /// <summary>Encapsulate a internal report protocol frame before write.</summary>
        /// <param name="frame">The frame to write.</param>
        protected void Write(InternalReport frame)
        {
            TvpNorriraHeader frameToWrite = new TvpNorriraHeader(frame);
            base.Write(frameToWrite);
        }

        /// <summary>
        /// Create a internal report and create its parent dataframe.
        /// </summary>
        /// <param name="report">The report.</param>
        /// <returns>The data frame containing the report.</returns>
        protected override DataModel.Frame CreateInternalReportWithChannelHeader(InternalReport report)
        {
            return new TvpNorriraHeader(report);
        }

        /// <summary>
        /// Public access to the protected write of an INTERNAL REPORT.
        /// Encapsulate a internal report protocol frame before write.
        /// </summary>
        /// <param name="report">The frame to write.</param>
        internal void WriteInternalReports(InternalReport report)
        {
            TvpNorriraHeader frameToWrite = new TvpNorriraHeader(report);
            base.Write(frameToWrite);
        }
        #endregion
        /// <summary>Gets or sets if device is GSM only.</summary>
        internal bool IsGsmOnly
        {
            get
            {
                bool isGsmOnly = false;

                if (m_isGsmOnly.HasValue)
                {
                    isGsmOnly = m_isGsmOnly.Value;
                }
                else
                {
                    if (AttachedProduct.LicenseInformation != null)
                    {
                        isGsmOnly = AttachedProduct.LicenseInformation.IsGsmOnly;
                    }
                }

                return isGsmOnly;
            }
            set
            {
                m_isGsmOnly = value;
            }
        }

        internal bool IsScannerOnly
        {
            get
            {
                bool isScannerOnly = false;

                if (AttachedProduct != null && AttachedProduct.LicenseInformation != null)
                {
                    if (AttachedProduct.LicenseInformation.Scanner)
                    {
                        if (!AttachedProduct.LicenseInformation.Norrira)
                        {
                            isScannerOnly = true;
                        }
                    }
                }

                return isScannerOnly;
            }
        }

        internal bool IsDualSTE
        {
            get
            {
                return AttachedProduct as M720 != null;
            }
        }

        internal INotificationBroker NotificationBroker { get; private set; }

        internal MivotoAtSupervisor AtSupervisor { get; private set; }

        internal override string ServiceProviderType
        {
            get 
            { 
                return "Tool: TVP"; 
            }
        }
        /// <summary>Get the TVP channel settings.</summary>
        internal new ChannelState ChannelState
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
        /// Get the MivotoSettings
        /// </summary>
        internal new MIVOTOSettings MivotoSettings
        {
            get
            {
                return (MIVOTOSettings)base.Settings;
            }
        }

        /// <summary>
        /// Gets the name of the port.
        /// </summary>
        /// <value>
        /// The name of the port.
        /// </value>
        internal string PortName
        {
            get { return (string)this.ChannelDescriptor.PortName; }
        }

        #region ActionList operations
        /// <summary>Add an action.</summary>
        /// <param name="action">The action to add.</param>
        internal void AddAction(TvpAction action)
        {
            ActionList.Add(action);
        }

        /// <summary>Remove an action, used after a use off action execution result.</summary>
        /// <param name="action">The action to remove.</param>
        /// <returns>True if successful otherwise false.</returns>
        internal bool RemoveAction(TvpAction action)
        {
            return ActionList.Remove(action);
        }

        /// <summary>Register an action to be called if the action list is empty.</summary>
        /// <param name="onEmpty">The function to call.</param>
        internal void RegisterEmptyListHandler(Action onEmpty)
        {
            ActionList.RegisterOnEmptyHandler(onEmpty);
        }

        /// <summary>Gets the current action.</summary>
        internal TvpAction CurrentAction
        {
            get{ return ActionList.CurrentAction; }
        }

        #endregion

        /// <summary>
        /// get/set pki session Handle
        /// </summary>
        internal uint PkiSessionHandle
        {
            get
            {
                return m_pkiSessionHandle;
            }
            set
            {
                m_pkiSessionHandle = value;
            }
        }

        internal IProduct AttachedProduct { get; private set; }

        internal bool IsPrototypeNorriraUser
        {
            get
            {
                if (this.AttachedProduct is Prototype)
                {
                    return MivotoSettings.IsNorriraUser;
                }

                return false;
            }
        }


        #region Send
        /// <summary>
        /// Send Frame
        /// </summary>
        /// <param name="frame">frame</param>
        /// <returns>true if successful</returns>
        internal bool Send(TvpIoProtocol frame)
        {
            Write(frame);

            if (MivotoSettings.AdvancedSettings.IsMeasureLoadEnabled == true)
            {
                m_nrOfBytesSent += frame.Data.Count;
            }
                      
            return base.Send(frame);
        }

        /// <summary>Send a collection off frames</summary>
        /// <param name="frames">frames</param>
        /// <returns>true if successful</returns>
        internal bool Send(Collection<DataFrame> frames)
        {
            foreach (TvpIoProtocol frame in frames)
            {
                Write(frame);

                if (MivotoSettings.AdvancedSettings.IsMeasureLoadEnabled == true)
                {
                    m_nrOfBytesSent += frame.Data.Count;
                }
            }

            return base.Send(frames);
        }

        /// <summary>Gets the next command seq number.</summary>
        /// <returns>Next command seq number.</returns>
        internal byte GetNextSeqNo()
        {
            if (m_seqNo == byte.MaxValue)
            {
                m_seqNo = byte.MinValue;
            }
            else
            {
                return m_seqNo++;
            }

            return byte.MaxValue;
        }
        #endregion
        #region DeactivateTvpChannel

        /// <summary>Handles disconnect.</summary>
        /// <param name="context">Context.</param>
        internal void DeactivateTvpChannel(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            if (IsPkiAuthenticationUsed == false)
            {
                base.OnDeactivate(context);
                return;
            }

            // End session and deactivate RF on CloseSession
            AddAction(new TvpActionEndSession(this, this.PkiSessionHandle, context));
        }

        /// <summary>This it just be called if the TVP channel lost connection
        /// to the MIVOTO side.</summary>
        internal void SetActiveStateLost()
        {
            bool lockWasTaken = false;
            try
            {
                Monitor.Enter(m_channelStateLockObject, ref lockWasTaken);

                if (this.ChannelState == NORRIRA.DataModel.ChannelState.Active)
                {
                    Trace(TraceEventType.Error, "Lost TVP during Active state.... Odd...");

                    ActionList.Clear();

                    DisconnectDataProvider();

                    DataProvider = null;

                    ChannelState = NORRIRA.DataModel.ChannelState.Unexpected;
                }
            }
            finally
            {
                if (lockWasTaken)
                {
                    Monitor.Exit(m_channelStateLockObject);
                }
            }
        }
        #endregion
        #region Test Code

        internal void ExecuteTestCode(TvpTestCodeArgumentsBase args)
        {
            if (args != null)
            {
                // Add cancelling action
                this.AddAction(new TvpActionExecuteTestCode(this, args));
            }
        }

        internal NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl GetCommonControlFromUE(NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl cc)
        {
            /// 
            /// In this method it can occur deadlock if the action takes longer than the timeout.            
            /// 
            Trace("GetCommonControlFromUE({0})", this.PortName);

            NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl cmCntrl = null;

            /// NOTE!
            /// A sentEvent is needed, otherwise the method would not wait for the answer to be received,
            /// the answer is handled in a backgroundActivity.
            ManualResetEvent sendEventCommonControl = new ManualResetEvent(false);

            if (ChannelState == NORRIRA.DataModel.ChannelState.Active)
            {
                sendEventCommonControl.Reset();

                TvpActionExecuteTestCode tce = new TvpActionExecuteTestCode(this, cc);

                tce.ActionHasExecuted +=
                    (sender, e) =>
                    {
                        if (sendEventCommonControl != null)
                        {
                            sendEventCommonControl.Set();
                        }
                    };

                this.AddAction(tce);

                sendEventCommonControl.WaitOne((int)tce.Timeout, false);

                sendEventCommonControl.Dispose();
                sendEventCommonControl = null;

                if (tce.State == TvpAction.ActionState.Ok)
                {
                    TvpCommandExecuteTestCodeAck ack = tce.ResultAck as TvpCommandExecuteTestCodeAck;
                    if (ack != null)
                    {
                        cmCntrl = new NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl((CallbackId)ack.CallbackId, ack.TestCodeNumber);
                        cmCntrl.ArgumentsFromBytes(ack.OutArgs);
                    }
                }
            }

            Trace("GetCommonControlFromUE({0}) finished", this.PortName);

            return cmCntrl;
        }

        internal void ApplyPhyProbe(TvpPhyProbePropertyItem phyProbe)
        {
            if (phyProbe != null)
            {
                if (ChannelState == NORRIRA.DataModel.ChannelState.Active)
                {
                    using (ManualResetEvent mre = new ManualResetEvent(false))
                    {
                        ExecutedEventHandler eventHandler = (o, e) =>
                            {
                                mre.Set();
                            };

                        TvpActionApplyPhyProbe probe = new TvpActionApplyPhyProbe(this, phyProbe.Id, phyProbe.Enabled);

                        probe.ActionHasExecuted += eventHandler;                        

                        this.AddAction(probe);

                        mre.WaitOne();

                        probe.ActionHasExecuted -= eventHandler;
                    }
                }
            }
        }

        internal virtual void ApplyProbe(TvpProbePropertyItem probe)
        {
            if (probe != null)
            {
                if (ChannelState == DataModel.ChannelState.Active)
                {
                    using (ManualResetEvent mre = new ManualResetEvent(false))
                    {
                        ExecutedEventHandler eventHandler = (o, e) =>
                            {
                                mre.Set();
                            };

                        TvpActionApplyProbe probeAction = new TvpActionApplyProbe(this, probe.Id, probe.Enabled);

                        probeAction.ActionHasExecuted += eventHandler;

                        this.AddAction(probeAction);

                        mre.WaitOne();

                        probeAction.ActionHasExecuted -= eventHandler;
                    }

                    if (probe.Enabled && ProbeRequiresLogPointTimer(probe.Id))
                    {
                        // Turn on the 'Log point' Test code timer, in UE
                        // but only enable probes that need it.
                        using (ManualResetEvent mreLogPoint = new ManualResetEvent(false))
                        {
                            ExecutedEventHandler eventHandlerLogPoint = (o, e) =>
                            {
                                mreLogPoint.Set();
                            };

                            TvpActionEnableLogPointTimer cmdLogPoint = new TvpActionEnableLogPointTimer(this, probe.Id, true);

                            cmdLogPoint.ActionHasExecuted += eventHandlerLogPoint;

                            this.AddAction(cmdLogPoint);

                            mreLogPoint.WaitOne();

                            cmdLogPoint.ActionHasExecuted -= eventHandlerLogPoint;
                        }
                    }
                }
            }
        }

        #endregion
        #region LogPointTimer
        /// <summary>
        /// Determines whether a certian TVP Probe requires Log point timer (The Test Code timer) to be enabled.
        /// </summary>
        /// <param name="probeId"></param>
        /// <returns></returns>
        internal bool ProbeRequiresLogPointTimer(TvpProbeId probeId)
        {
            if (this.AttachedProduct.RequiresLogPointTimer)
            {
                return TVPChannel.m_probesRequiringLogPointTimer.Contains(probeId);
            }

            return false;
        }

        /// <summary>
        /// Updated the internalized list of active LogPointTimers events.
        /// It is needed in order to send correct stop command when
        /// application task is stopped.
        /// </summary>
        /// <param name="enabled"></param>
        /// <param name="probeId"></param>
        internal void ActiveLogPointTimersUpdate(bool enabled,TvpProbeId probeId)
        {
            if (enabled)
            {
                m_activeLogPointTimers.Add(probeId);
            }
            else
            {
                m_activeLogPointTimers.Remove(probeId);
            }
        }
        #endregion
        #region neighborchannel

        internal IBroker Broker { get; private set; }

        #endregion
        #region HandleIncomingDataFrame

        private void HandleIncomingDataFrame(byte[] buffer)
        {
            TvpIoProtocol frame = null;
            try
            {
                frame = TvpIoProtocolFactory.Create(buffer);

                // Note everything is logged to trace pane in cannell except that the
                // ack:s are no not logged because there are so many of them and the indication
                // of correct behaviour will be safer to see without them...
                if (frame != null)
                {
                    if (frame.DataId != TvpIoProtocolDataId.CommandAck)
                    {
                        Write(frame);
                    }

                    switch (frame.DataId)
                    {
                        case TvpIoProtocolDataId.CommandAck:
                            if (ActionList.CurrentAction != null)
                            {
                                TvpCommandAck commandAck = frame as TvpCommandAck;
                                if (commandAck != null)
                                {
                                    ActionList.CurrentAction.HandleAck(commandAck);
                                }
                            }

                            break;

                        case TvpIoProtocolDataId.ProbeInject:
                            {
                                TvpProbe probeInject = frame as TvpProbe;
                                if (probeInject != null)
                                {
                                    Collection<TvpProbe> packedProbes = probeInject.PackedProbes;
                                    foreach (TvpProbe packedProbe in packedProbes)
                                    {
                                        Write(packedProbe);
                                        // Check if 'Log point' probe and take appropriate actions
                                        CheckProbeLogPoint(packedProbe);
                                    }
                                }
                                else
                                {
                                    Trace(TraceEventType.Warning, "TvpProbeInject is null");
                                }
                            }

                            break;
                    }
                }
                else
                {
                    Trace(TraceEventType.Warning, "TvpIoProtocolFactory.Create(buffer) returned null");
                }
            }
            catch (ArgumentOutOfRangeException ex)
            {
                var errorstring = new System.Text.StringBuilder();
                errorstring.Append("HandleIncomingDataFrame ArgumentOutOfRangeException: ");
                errorstring.Append(ex.ToString());
                errorstring.Append(" - Data dump: ");
                errorstring.Append(GetBytesToString(buffer));

                frame = new TvpError(errorstring.ToString());

                Trace(TraceEventType.Error, errorstring.ToString());
            }
            catch (ArgumentNullException ex)
            {
                var errorstring = new System.Text.StringBuilder();
                errorstring.Append("HandleIncomingDataFrame ArgumentNullException: ");
                errorstring.Append(ex.ToString());
                errorstring.Append(" - Data dump: ");
                errorstring.Append(GetBytesToString(buffer));

                frame = new TvpError(errorstring.ToString());

                Trace(TraceEventType.Error, errorstring.ToString());
            }
            catch (NotImplementedException ex)
            {
                var errorstring = new System.Text.StringBuilder();
                errorstring.Append("HandleIncomingDataFrame NotImplementedException: ");
                errorstring.Append(ex.ToString());
                errorstring.Append(" - Data dump: ");
                errorstring.Append(GetBytesToString(buffer));

                frame = new TvpError(errorstring.ToString());

                Trace(TraceEventType.Error, errorstring.ToString());
            }
        }

        private void CheckProbeLogPoint(TvpProbe frame)
        {
            if (frame != null)
            {
                if (m_lastReceivedProbeSeqNo != uint.MaxValue)
                {
                    uint first16LSBits = (m_lastReceivedProbeSeqNo + 1) & 65535;
                    if (first16LSBits != frame.SeqNo)
                    {
                        Trace(
                                "CheckProbeLogPoint PROBE event has lost. Packet Lost report sent. ProbeId: {0}, Missed was: {1}, New seq. nr is: {2}, Port: {3}",
                                frame.ProbeId.ToString(CultureInfo.InvariantCulture),
                                (m_lastReceivedProbeSeqNo + 1).ToString(CultureInfo.InvariantCulture),
                                frame.SeqNo.ToString(CultureInfo.InvariantCulture),
                                this.PortName);

                        // Send report about the lost probe packets.
                        WriteInternalReports(new ProtocolFramesMissingReport((ushort)m_lastReceivedProbeSeqNo, frame.SeqNo, frame.ProbeId));
                    }
                }

                // Save last received SeqNo
                m_lastReceivedProbeSeqNo = frame.SeqNo;

                // Re-apply the probes when the physical layer is restarted
                TvpProbeId probeId = (TvpProbeId)frame.ProbeId;
                if (probeId == TvpProbeId.WcdmaWasPhyStartedIndicationOld || probeId == TvpProbeId.WcdmaWasPhyStartedIndication)
                {
                    if (ChannelState == ChannelState.Active)
                    {
                        if (m_phyStartedIndDueToActivationOfTheProbe)
                        {
                            // The first indication is caused by the activation of the probe itself
                            m_phyStartedIndDueToActivationOfTheProbe = false;
                        }
                        else
                        {
                            Trace("Acknowledge lost Tvp connection ");
                            System.Action<bool> actionReportPhyStartedIndDueToRestart = state =>
                            {
                                System.Threading.Thread.Sleep(1000);

                                if (this.MivotoSettings.EmpPlatformVersion == MivotoPlatformVersion.A1)
                                {
                                    Trace("Re-enabling physical layer probes");

                                    this.AddAction(new TvpActionApplyPhyProbes(this, false));
                                }
                                else
                                {
                                    Trace("Inject issued in FW 1.0");

                                    // Re-enable all probe of the 3. generation of TVP probes!
                                    this.AddAction(new TvpActionApplyProbes(
                                        this, true, false, MivotoSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings));
                                }
                            };

                            BackgroundWorkerRunner.RunAsync(actionReportPhyStartedIndDueToRestart);
                        }
                    }
                }
            }
        }
        #endregion

        #region Add/Remove setting change event handlers

        private void AddSettingsHandlers()
        {
            try
            {
                // Add SettingsSaving event handler on all settings
                PersistentSettingsBase.ForEachSubSettings(this.MivotoSettings, AddSettingsSavingHandler);
            }
            catch (Exception e)
            {
                Trace(TraceEventType.Error, e.Message.ToString());
                throw;
            }

            this.MivotoSettings.SettingsSaving += OnCommonControlSettingsSettingsSaving;
            this.MivotoSettings.SettingsReset += OnCommonControlSettingsSettingsReset;

            var commonControl = this.MivotoSettings.CommonControl.Get(GASFunctionId.CellSelectionControl);
            if (commonControl != null)
            {
                commonControl.PropertyChanged += OnGsmCellSelectionPropertyChanged;
            }

            commonControl = this.MivotoSettings.CommonControl.Get(GASFunctionId.HandoverControl);
            if (commonControl != null)
            {
                commonControl.PropertyChanged += OnGsmHandoverPropertyChanged;
            }
        }

        private void RemoveSettingsHandlers()
        {
            PersistentSettingsBase.ForEachSubSettings(this.MivotoSettings, RemoveSettingsSavingHandler);

            var commonControl = this.MivotoSettings.CommonControl.Get(GASFunctionId.CellSelectionControl);
            if (commonControl != null)
            {
                commonControl.PropertyChanged -= OnGsmCellSelectionPropertyChanged;
            }

            this.MivotoSettings.SettingsReset -= OnCommonControlSettingsSettingsReset;
            this.MivotoSettings.SettingsSaving -= OnCommonControlSettingsSettingsSaving;

            commonControl = this.MivotoSettings.CommonControl.Get(GASFunctionId.HandoverControl);
            if (commonControl != null)
            {
                commonControl.PropertyChanged -= OnGsmHandoverPropertyChanged;
            }
        }

        /// <summary>Sends COMMONCONTROL to device when saving setting.</summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Cancel constructor.</param>
        private void OnCommonControlSettingsSettingsSaving(object sender, CancelEventArgs e)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (bwSender, bwEvent) =>
                {
                    this.Trace("TVP channel OnCommonControlSettingsSettingsSaving({0})", this.PortName);

                    // Don't send commoncontrol if disconnected.
                    MIVOTOSettings settings = sender as MIVOTOSettings;
                    if (settings != null)
                    {
                        foreach (CommonControlSettingsBase item in this.MivotoSettings.CommonControl)
                        {
                            if (this.ChannelState == ChannelState.Active)
                            {
                                item.SetValuesToUE(this);
                            }
                        }
                    }
                };

            worker.RunWorkerAsync();
        }

        /// <summary>Sends COMMONCONTROL to device when doing factory reset.</summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Cancel constructor.</param>
        private void OnCommonControlSettingsSettingsReset(object sender, CancelEventArgs e)
        {
            BackgroundWorker worker = new BackgroundWorker();

            worker.DoWork += (bwSender, bwEvent) =>
                {
                    this.Trace("TVP channel OnCommonControlSettingsSettingsReset({0})", this.PortName);

                    // Don't send commoncontrol if disconnected.
                    MIVOTOSettings settings = sender as MIVOTOSettings;
                    if (settings != null)
                    {
                        foreach (CommonControlSettingsBase item in this.MivotoSettings.CommonControl)
                        {
                            if (this.ChannelState == ChannelState.Active)
                            {
                                item.SetValuesToUE(this, true);
                            }
                        }
                    }
                };

            worker.RunWorkerAsync();
        }

        /// <summary>When a probe setting is saved the probe changes are sent to UE.</summary>
        /// <param name="setting">Setting to add event handler to.</param>
        private void AddSettingsSavingHandler(PersistentSettingsBase setting)
        {
            if (setting as ProbeSettingsBase != null)
            {
                setting.SettingsSaving += OnProbeSettingsSaving;
            }
        }

        /// <summary>Remove Saving event handler on .</summary>
        /// <param name="setting">Setting to remove event handler to.</param>
        private void RemoveSettingsSavingHandler(PersistentSettingsBase setting)
        {
            if (setting as ProbeSettingsBase != null)
            {
                setting.SettingsSaving -= OnProbeSettingsSaving;
            }
        }

        /// <summary>Sends probe settings to TVP.</summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Cancel constructor.</param>
        private void OnProbeSettingsSaving(object sender, CancelEventArgs e)
        {           
            ProbeSettingsBase setting = sender as ProbeSettingsBase;
            if (setting != null)
            {
                List<string> keys = new List<string>(setting.ChangedProperties.Keys);
                if (keys.Count > 0)
                {
                    BackgroundWorker bw = new BackgroundWorker();
                    
                    bw.DoWork += (bwSender, bwEvent) =>
                    {
                        Trace("New Probe Setting: {0}, Port {1}", 
                            setting.GetClassName(), this.PortName);

                        foreach (string key in keys)
                        {
                            object item = setting[key];
                            TvpProbePropertyItem probe = item as TvpProbePropertyItem;
                            TvpPhyProbePropertyItem phyProbe = item as TvpPhyProbePropertyItem;

                            if (probe != null)
                            {
                                // apply MIVOTO Probes to UE
                                ApplyProbe(probe);
                            }
                            else if (phyProbe != null)
                            {
                                ApplyPhyProbe(phyProbe);
                            }
                        }
                    };

                    bw.RunWorkerAsync();
                }
            }
        }

        private void OnNeighborCellChannels(object sender, BrokerEventArgs args)
        {
            BandChannelCollection bcs = args.Data as BandChannelCollection;

            Trace("OnNeighborCellChannels 2g");

            BandChannelDescriptorCollection nRefs = new BandChannelDescriptorCollection();
            nRefs.Add(bcs);

            if (m_settingCellSelection != null)
            {
                m_settingCellSelection.Neighbors = nRefs;
            }
        }

        private void OnGsmCellSelectionPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                m_settingCellSelection = sender as GsmCellSelectionSettings;
                if (m_settingCellSelection != null)
                {
                    Trace("GsmCellSelectionSettings changed");

                    if (m_settingCellSelection.FilterOnNeighborChannels == true)
                    {
                        NeighborGsmCellSelectionId = Broker.Register(this.Label, EvaluatorType.Build, OnNeighborCellChannels);
                    }
                    else if (NeighborGsmCellSelectionId != IdentityRepository.Identity.Empty)
                    {
                        Broker.Unregister(NeighborGsmCellSelectionId);
                        NeighborGsmCellSelectionId = IdentityRepository.Identity.Empty;
                    }
                }
            }
        }

        private void OnNeighborHOChannels(object sender, BrokerEventArgs args)
        {
            BandChannelCollection bcs = args.Data as BandChannelCollection;

            Trace("OnNeighborCellChannels 2g");

            if (m_settingHOSelection != null)
            {
                BandChannelDescriptorCollection nRefs = new BandChannelDescriptorCollection();
                nRefs.Add(bcs);

                m_settingHOSelection.Neighbors = nRefs;
            }
        }

        private void OnGsmHandoverPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                m_settingHOSelection = sender as GsmHandoverSettings;
                if (m_settingHOSelection != null)
                {
                    Trace("GsmCellSelectionSettings changed");

                    if (m_settingHOSelection.FilterOnNeighborChannels == true)
                    {
                        NeighborGsmHandoverId = Broker.Register(this.Label, EvaluatorType.Build, OnNeighborHOChannels);
                    }
                    else if (NeighborGsmHandoverId != IdentityRepository.Identity.Empty)
                    {
                        Broker.Unregister(NeighborGsmHandoverId);
                        NeighborGsmHandoverId = IdentityRepository.Identity.Empty;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Handles on timer incoming data elapsed, checks if timeout has been received.
        /// </summary>
        /// <param name="sender">sender parameter isn't used.</param>
        /// <param name="e">e parameter isn't used.</param>
        private void OnTimerIncomingDataElapsed(object sender, ElapsedEventArgs e)
        {
            if (this.IsIncomingDataTimeout)
            {
                TimeSpan timeout = DateTime.Now.Subtract(m_lastTimeIncomingData);
                Trace(TraceEventType.Error, "TVP data timeout, time without data: {0} ms", timeout.TotalMilliseconds);
                WriteInternalReports(new NoDataReceivedTimeoutReport(timeout));
            }
        }

        /// <summary>
        /// Gets a value indicating whether it has passed too much time since last time data was received.
        /// </summary>
        private bool IsIncomingDataTimeout
        {
            get
            {
                DateTime now = DateTime.Now;
                TimeSpan timeout = now.Subtract(m_lastTimeIncomingData);
                return timeout.TotalMilliseconds > NoDataTimeout;
            }
        }

        #region private properties
        private IdentityRepository.Identity NeighborGsmCellSelectionId { get; set; }
        private IdentityRepository.Identity NeighborGsmHandoverId { get; set; }
        private TvpActionList ActionList
        {
            get
            {
                return m_actionList;
            }
        }

        private bool IsPkiAuthenticationUsed
        {
            get
            {
                return !(PkiSessionHandle == uint.MaxValue);
            }
        }
        #endregion
        #region static helpers
        // Auxillary function to debug bytes coming and going to and from the TVP device 
        private static string GetBytesToString(byte[] data)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (data != null)
            {
                foreach (byte b in data)
                {
                    byte data1 = b;
                    sb.AppendFormat("{0:X2} ", data1);
                }
            }

            return sb.ToString();
        }
        #endregion

        private void CleanupChannel()
        {
            RemoveSettingsHandlers();

            // Remove all actions, so availble resource doesn't starve and
            // an deadlock state may not ocurre.
            ActionList.Clear();

            // Set m_lastReceivedProbeSeqNo to uint.MaxValue
            // so that the first probe after a restart is not reported as lost.
            m_lastReceivedProbeSeqNo = uint.MaxValue;

            // Stop watchdog timer for incoming data
            m_timerIncomingData.Stop();

            if (this.AtSupervisor != null)
            {
                // Hang up the call in case we are in data call
                this.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(2), atHandler =>
                {
                    if (atHandler != null)
                    {
                        atHandler.HangUpCall(response =>
                        {
                            // NOP
                        });
                    }
                });
            }

            // Reset sequence number
            m_seqNo = 0;
        }

        private void OnAtFrame(NORRIRA.Equipment.AT.Frame frame)
        {
            if (this.InvokeRequired == true)
            {
                this.BeginInvoke(new Action<NORRIRA.Equipment.AT.Frame>(OnAtFrame), new object[] { frame });
                return;
            }

            if (frame.FrameId == NORRIRA.Equipment.AT.FrameId.CommandFrameId)
            {
                this.Write(new AtCommandReport(frame));
            }
            else
            {
                this.Write(new AtResponseReport(frame));
            }
        }
        static TVPChannel()
        {
            // Initialize this TVP Probe list
            var temp = new List<TvpProbeId>();
            temp.Add(TvpProbeId.WcdmaRlcChannelBitrate);
            temp.Add(TvpProbeId.WcdmaRlcAmHeaderReport);
            temp.Add(TvpProbeId.WcdmaRlcUmHeaderReport);
            temp.Add(TvpProbeId.WcdmaRlcAmControlPduMessage);
            temp.Add(TvpProbeId.WcdmaTrchBitrateMessage);
            temp.Add(TvpProbeId.WcdmaWasPdcpBitrateReport);
            temp.Add(TvpProbeId.WcdmaPdcpPacketStatisticsReport);
            temp.Add(TvpProbeId.WcdmaEDpdchFrame);
            temp.Add(TvpProbeId.WcdmaMacEHeader);
            temp.Add(TvpProbeId.WcdmaEtfciSelectionEulScheduling);
            temp.Add(TvpProbeId.WcdmaMacSentEtfci);
            temp.Add(TvpProbeId.WcdmaMacSentHappyBit);
            temp.Add(TvpProbeId.WcdmaMacSentServingGrant);
            temp.Add(TvpProbeId.WcdmaMacEulPowerParameters);
            temp.Add(TvpProbeId.WcdmaMacHarqInformation);
            temp.Add(TvpProbeId.WcdmaEulPhyInfo);
            m_probesRequiringLogPointTimer = temp;
        }
    }
}
