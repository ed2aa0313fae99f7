namespace NORRIRA.Equipment.PCTEL.Executers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Business;
    using Core;
    using Core.Trace;
    using DataModel;
    using Domain.Refinement;
    using Framework.InternalReports;
    using Microsoft.Ccr.Core;
    using ServiceModel;
    using Services.Settings;
    using Settings;
    using Common.LANSARO.Codes;
    using Configuration;
    using Application;
    using Application.Enums;
    using Application.Option;
    using Application.Request;
    using Application.Response.Status;
    using Utility;
    using Converter = Application.BandChannelConverter;
    using Message = NORRIRA.Equipment.PCTEL.Application.Message;

    public partial class RssiScanSession : PCTELServiceExecuterSession<RssiScanSettings>
    {
        private const Int16 InvalidScanNumber = -1;

        private ISettingsHelper settingHelper;

        private object lockScanNumber;

        private Dictionary<string, List<int>> followUeSessionIds;

        public override SessionResult Start(SessionContext<RssiScanSettings> sessionContext)
        {
            SessionResult result = null;

            ExecutingSettings = sessionContext.Settings as RssiScanSettingsBase;

            // Mainly for backward compatibility when connecting to an Old Device
            // we just hesitate to find out other solutions that vision with nV in
            // further implementation.
            this.ExecutingSettings.SettingsHelper = this.settingHelper;

            this.BandDirection = sessionContext.Settings.BandDirection;

            if (this.ExecutingSettings != null)
            {
                if (this.ExecutingSettings.IsCdmaSelected)
                {
                    if (this.ExecutingSettings.FollowUE)
                    {
                        try
                        {
                            // follow specific UE
                            Label label = new Label(this.ExecutingSettings.SelectedUE);

                            // put session id in follow ue session ids
                            if (!this.followUeSessionIds.ContainsKey(label.Content))
                            {
                                this.followUeSessionIds.Add(label.Content, new List<int>());
                            }

                            this.followUeSessionIds[label.Content].Add(sessionContext.SessionIdentity);

                            // setup handler for receiving notification from broker
                            var onChanged = new EventHandler<BrokerEventArgs>(this.OnFollowUE);

                            this.FollowUeIdentities.Add(this.Broker.Register(label, EvaluatorType.FollowUE, onChanged));

                            // wait this thread to be signaled
                            sessionContext.Wait();
                        }
                        finally
                        {
                            this.StopScan(sessionContext);
                        }

                        return new SessionResult();
                    }
                }
            }

            result = base.Start(sessionContext);
            return result;
        }

        #region  --  -  Constructor   -  --

        public RssiScanSession(SessionContext<RssiScanSettings> sessionContext, 
            ScanChannel channel,
            TechnologyCollection technologies, 
            IEnumerable<OptionCode> options, 
            MeasurementPointsManager measurementPointsManager, 
            Application.Enums.PctelIdentifier pctelIdentifier,
            Application.ScanNumberManager scanNumberManager,
            IBroker broker)
            : base(sessionContext, channel, technologies, options, 
                measurementPointsManager, pctelIdentifier, scanNumberManager, broker)
        {
            this.settingHelper = new SettingsHelper();
            this.lockScanNumber = new object();
            this.followUeSessionIds = new Dictionary<string, List<int>>();
        }

        #endregion


        #region  --  -  Properties  -  --

        #region -- Override Inherited Properties --

        public override IEnumerable<OptionCode> Options
        {
            get
            {
                if (this.ExecutingSettings != null)
                {
                    return this.ExecutingSettings.SettingsHelper.Options;
                }

                // For old anonymous devices without changing Settings InstanceIdentity that cannot post
                // Unknown Message with its settings instance identity to appear new, otherwise the
                // request command will be consumed by Json formmatter and result in exception.
                return this.settingHelper.Options;
            }

            internal set
            {
                if (this.ExecutingSettings != null)
                {
                    this.ExecutingSettings.SettingsHelper.Options = value;
                }
                else
                {
                    // As mentioned above
                    this.settingHelper.Options = value;
                }
            }
        }

        #endregion

        #region -- Local Properties --

        private RssiScanSettingsBase ExecutingSettings { get; set; }

        private BandDirections BandDirection { get; set; }

        // The Scan Number used for this session. -1 if none was assigned.
        private Int16 ScanNumber { get; set; }
        #endregion

        #endregion


        #region  --  -  Interface   -  --

        #region " protected method - Internal Start Scan"

        protected override IEnumerator<ITask> InternalStartScan(SessionContext<RssiScanSettings> sessionContext)
        {
            var settings = sessionContext.Settings as RssiScanSettingsBase;
            if (settings != null)
            {
                Handler<MessageStatus> onStatus = null;

                Container status = null;

                var channelStyle = (ChannelStyle)EnumConverter.ItemsToEnum(typeof(ChannelStyle), settings.ChannelStyle);

                // Convert the list of selected bands and channel to list of BandChannel
                var channelContainers = ChannelHelper.CreateChannelContainers(settings.SelectedBands, settings.SelectedBandChannels, channelStyle, this.PctelIdentifier, this.BandDirection).ToList();

                if (!channelContainers.Any())
                {
                    status = new Container(54);
                }

                foreach (var channelContainer in channelContainers)
                {
                    status = new Container(54);

                    // Make sure we have atleast one BandChannel.
                    if (!channelContainer.BandChannels.Any())
                    {
                        continue;
                    }

                    // Convert the Channels to the device desired values.
                    var channelDataList = new List<ChannelData>();
                    foreach (var bandChannel in channelContainer.BandChannels)
                    {
                        channelDataList.Add(new ChannelDataValue((ushort)bandChannel.Descriptor.ChannelNumber, channelStyle));
                    }

                    // Create the request we are going to send to the PCT.
                    var requestMessage = this.CreateRequest(channelContainer.ProtocolCode, 
                        channelContainer.RfDeviceBandCode, 
                        channelDataList, 
                        sessionContext.SessionIdentity);

                    // If we got no request (for what ever reason), nothing is sent for this BandChannel
                    if (requestMessage != null)
                    {
                        // Make the request.
                        this.ScanChannel.RequestPort.Post(requestMessage);

                        // Setup the PortSets for responses.
                        onStatus = s => { status = new Container((Int16)s); };

                        // Wait for the MessageStatus.
                        yield return this.ScanChannel.RequestStatusPort.Receive(onStatus);
                    }

                    // Clear the ChannelData List.
                    channelDataList.Clear();

                    // If it failed, there is no need to continue scanning more channels. Simply report the last status.
                    if (status.Failed())
                    {
                        break;
                    }
                }

                // Report the aggregated status for all requests in this session.
                this.PostStatus(status);
            }
        }

        /// <summary>
        /// Handle follow UE, always start new session.
        /// </summary>
        private IEnumerator<ITask> FollowUEStartScan(BandChannel channel, int sessionId)
        {
            Handler<MessageStatus> onStatus = null;

            var protocol = TechnologyConverter.ToProtocolCode(channel.TechnologyDescriptor);
            var band = BandConverter.ToRfDeviceBandCode(channel.BandDescriptor);

            var channelDataList = new List<ChannelData>();
            var channelStyle = (ChannelStyle)EnumConverter.ItemsToEnum(typeof(ChannelStyle), this.ExecutingSettings.ChannelStyle);
            channelDataList.Add(new ChannelDataValue((ushort)channel.Descriptor.ChannelNumber, channelStyle));

            // start new session to follow UE
            this.ScanNumber = this.AddScanNumber(LegacyScanListNumberIdentifier.RssiScan, protocol, sessionId);
            
            // Create the request we are going to send to the PCT.
            var requestMessage = this.CreateRequest(protocol, band, channelDataList, sessionId);

            if (requestMessage != null)
            {
                // Make the request.
                this.ScanChannel.RequestPort.Post(requestMessage);

                // Set up the PortSets for responses.
                onStatus = s => new Container((Int16)s);

                // Wait for the MessageStatus.
                yield return this.ScanChannel.RequestStatusPort.Receive(onStatus);
            }
            else if (this.ScanNumber != InvalidScanNumber)
            {
                // No request could be created, so release the scan number again.
                this.RemoveScanNumber(this.ScanNumber);
            }
        }

        #endregion
        
        #region " private Method  - Create Request"

        /// <summary>
        /// Creates the request.
        /// </summary>
        /// <param name="protocol">The protocol.</param>
        /// <param name="band">The band.</param>
        /// <param name="channelDataList">The channel data list.</param>
        /// <param name="sessionId">The session Id.</param>
        private Message CreateRequest(ProtocolCode protocol, RFDeviceBandCode band, List<ChannelData> channelDataList, int sessionId)
        {
            Message requestMessage;

            switch (protocol)
            {
                case ProtocolCode.Gsm:
                    requestMessage = this.SetupGsm(band, channelDataList, sessionId);
                    break;
                case ProtocolCode.Is95:
                case ProtocolCode.Wcdma:
                case ProtocolCode.Is2000:
                case ProtocolCode.Is856:
                case ProtocolCode.TdScdma:
                case ProtocolCode.Lte:
                case ProtocolCode.TdLte:
                    requestMessage = this.SetupGenericTechnology(band, channelDataList, protocol, sessionId);
                    break;
                default:
                    requestMessage = null;
                    break;
            }

            return requestMessage;
        }

        /// <summary>
        /// Sets up GSM.
        /// </summary>
        /// <param name="band">The band.</param>
        /// <param name="channelDataList">The channel data list.</param>
        /// <param name="sessionId">The session Id.</param>
        /// <returns>An instance of the GSM scan request.</returns>
        private Message SetupGsm(RFDeviceBandCode band, List<ChannelData> channelDataList, int sessionId)
        {
            Message requestMessage = null;
            this.ScanNumber = InvalidScanNumber;

            try
            {
                if (this.ExecutingSettings != null)
                {
                    if (!this.ExecutingSettings.DecodeBsic && !this.ExecutingSettings.CIMeasurement)
                    {
                        this.ScanNumber = this.AddScanNumber(LegacyScanListNumberIdentifier.RssiScan, ProtocolCode.Gsm, sessionId);
                        if (this.ScanNumber != InvalidScanNumber)
                        {
                            RssiScanRequestBase request;
                            if (this.ExecutingSettings is RssiScanPctSettings)
                            {
                                request = new NORRIRA.Equipment.PCTEL.Application.Pct.Request.RssiScanRequest(this.ScanNumber, channelDataList.AsEnumerable());
                            }
                            else 
                            {
                                request = new RssiScanRequest(this.ScanNumber, channelDataList.AsEnumerable());
                            }

                            request.BandToUse = band;
                            request.ProtocolToScan = ProtocolCode.Gsm;
                            request.DataMode = DataModes.Rssi;

                            requestMessage = request;
                        }
                    }
                    else
                    {
                        this.ScanNumber = this.AddScanNumber(LegacyScanListNumberIdentifier.ColorCode, ProtocolCode.Gsm, sessionId);
                        if (this.ScanNumber != InvalidScanNumber)
                        {
                            ColorCodeScanRequestBase request;
                            if (this.ExecutingSettings is RssiScanPctSettings)
                            {
                                request = new NORRIRA.Equipment.PCTEL.Application.Pct.Request.ColorCodeScanRequest(this.ScanNumber, channelDataList.AsEnumerable(), this.PctelIdentifier);
                                request.DataMode = this.ExecutingSettings.DecodeSIOnStrongest ? DataModes.CCH : 0;
                            }
                            else
                            {
                                var requestLegacy = new ColorCodeScanRequest(this.ScanNumber, channelDataList.AsEnumerable(), this.PctelIdentifier);
                                requestLegacy.MultipleColorCode = 0;
                                requestLegacy.CollectionMode = 0;
                                if (this.ExecutingSettings.DecodeSIOnStrongest)
                                {
                                    requestLegacy.DataMode = DataModes.CCH;
                                    requestLegacy.DwellingTime = this.ExecutingSettings.DwellingTime;

                                    // Set ControlChannelMessages according to "Decode System Information on Strongest" settings
                                    requestLegacy.ControlChannelMessages = this.ExecutingSettings.DecodeSIOnStrongest ? (short)639 : (short)0;
                                }

                                request = requestLegacy;
                            }

                            // Set properties that are not mode/platform specific after possibly specific settings.
                            request.BandToUse = band;
                            request.ProtocolToScan = ProtocolCode.Gsm;
                            request.DataMode |= DataModes.Ec2ToIo;

                            if (this.ExecutingSettings.CIMeasurement)
                            {
                                request.DataMode |= DataModes.SIR;
                            }

                            request.RssiThreshold = 54536;
                            requestMessage = request;
                        }
                    }
                }
            }
            catch (ArgumentOutOfRangeException exception)
            {
                this.Trace(TraceEventType.Error, Properties.Resources.RssiScanRequestInvalid, exception.ToString());
                requestMessage = null;

                if (this.ScanNumber != InvalidScanNumber)
                {
                    this.RemoveScanNumber(this.ScanNumber);
                }
            }

            return requestMessage;
        }

        /// <summary>
        /// Setups the generic technology.
        /// </summary>
        /// <param name="band">The band.</param>
        /// <param name="channelDataList">The channel data list.</param>
        /// <param name="protocol">The protocol.</param>
        /// <param name="sessionId">The session Id.</param>
        /// <returns>An instance of the RSSI scan request.</returns>
        private RssiScanRequest SetupGenericTechnology(RFDeviceBandCode band, List<ChannelData> channelDataList, ProtocolCode protocol, int sessionId)
        {
            this.ScanNumber = this.AddScanNumber(LegacyScanListNumberIdentifier.RssiScan, protocol, sessionId);
            RssiScanRequest requestMessage = null;
            
            if (this.ScanNumber != InvalidScanNumber)
            {
                try
                {
                    if (this.ExecutingSettings is RssiScanPctSettings)
                    {
                        requestMessage = new NORRIRA.Equipment.PCTEL.Application.Pct.Request.RssiScanRequest(this.ScanNumber, channelDataList.AsEnumerable());
                    }
                    else
                    {
                        requestMessage = new RssiScanRequest(this.ScanNumber, channelDataList.AsEnumerable());
                    }
                    
                    requestMessage.BandToUse = band;
                    requestMessage.ProtocolToScan = protocol;
                    requestMessage.DataMode = DataModes.Rssi;
                }
                catch (ArgumentOutOfRangeException exception)
                {
                    this.Trace(TraceEventType.Error, Properties.Resources.RssiScanRequestInvalid, exception.ToString());
                    requestMessage = null;

                    this.RemoveScanNumber(this.ScanNumber);
                }
            }

            return requestMessage;
        }
        #endregion

        #region " private Method  - OnFollowUE (follow specific UE)"

        /// <summary>
        /// Handles OnFollowUE event by broker (will only be called when band/channel/SC value has changed).
        /// </summary>
        private void OnFollowUE(object sender, BrokerEventArgs args)
        {
            lock (this.lockScanNumber)
            {
                if (args != null && args.Data != null)
                {
                    var bandChannelUeTuple = args.Data as Tuple<BandChannel, string>;

                    if (bandChannelUeTuple != null)
                    {
                        var bandChannel = bandChannelUeTuple.Item1;
                        var ue = bandChannelUeTuple.Item2;

                        var channelStyle = (ChannelStyle)EnumConverter.ItemsToEnum(typeof(ChannelStyle), this.ExecutingSettings.ChannelStyle);

                        // try to match frequency with band channel
                        if (Converter.IsInChannelStyle(bandChannel, channelStyle))
                        {
                            this.Trace(TraceEventType.Information, Properties.Resources.TraceFollowingUE, bandChannel.Descriptor.ChannelNumber);

                            // create session
                            Arbiter.Activate(
                                this.CcrQueue, new IterativeTask<BandChannel, string>(bandChannel, ue, this.FollowUE));
                        }
                    }
                    else
                    {
                        // we only do this when OnFollowUE is triggered; usually less fruquent (not 
                        // once in each scan cycle), so performance may still be acceptable.
                        var data = args.Data as Data;
                        if (data != null)
                        {
                            // Something ugly: must copy the data, otherwise will cause issue when sending the report
                            byte[] byteData = new byte[data.GetInternalData().Length];
                            Buffer.BlockCopy(data.GetInternalData(), 0, byteData, 0, data.GetInternalData().Length);

                            var report = new CdmaFollowUeAnalyzeReport(byteData, byteData.Length);

                            this.Trace(TraceEventType.Information, Properties.Resources.FollowUERawData, BitConverter.ToString(byteData));
                            this.SendInternalReport(report);
                        }
                    }
                }
            }
        }
        
        #endregion

        #endregion
    }
}
