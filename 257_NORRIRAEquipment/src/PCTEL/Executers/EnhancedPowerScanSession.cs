/*
 * Runs an enhanced power scan on a PCTEL scanner as a CCR iterator task. InternalStartScan groups
 * the selected downlink bands and channels into channel containers. For each container that has
 * channels, ConfigureEnhancedPowerScan builds a request, which is posted and whose status is
 * awaited before the next container, stopping at the first failed status.
 * ConfigureEnhancedPowerScan trims the channels to one, reserves a scan number through the private
 * ScanNumber property and fills the request's elements from the settings. The last status seen is
 * posted when the loop ends.
 */
namespace NORRIRA.Equipment.PCTEL.Executers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Ccr.Core;
    using NORRIRA.Business;
    using NORRIRA.Common.LANSARO.Codes;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Elements;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.Option;
    using NORRIRA.Equipment.PCTEL.Application.Request;
    using NORRIRA.Equipment.PCTEL.Application.Response.Status;
    using NORRIRA.Equipment.PCTEL.Settings;
    using NORRIRA.Equipment.PCTEL.Utility;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Settings;

    public class EnhancedPowerScanSession : PCTELServiceExecuterSession<EnhancedPowerScanSettings>
    {
        // Number of channels that can be scanned in a session is 1
        private const int MaxNumberOfEnhancedPowerScanChannels = 1;
        /// <summary>
        /// Marks that no scan number is held; ConfigureEnhancedPowerScan resets to this value
        /// before it reserves one.
        /// </summary>
        private const short InvalidScanNumber = -1;
        /// <summary>
        /// Scan number of the request being configured, shared by the reservation step and the
        /// release check in ConfigureEnhancedPowerScan.
        /// </summary>
        private short scanNumber;

        public EnhancedPowerScanSession(SessionContext<EnhancedPowerScanSettings> sessionContext, ScanChannel channel, TechnologyCollection technologies, IEnumerable<OptionCode> options, MeasurementPointsManager measurementPointsManager, PctelIdentifier pctelIdentifier, ScanNumberManager scanNumberManager, IBroker broker)
            : base(sessionContext, channel, technologies, options, measurementPointsManager, pctelIdentifier, scanNumberManager, broker)
        {
        }

        #region Protected Members

        /// <summary>
        /// When the settings are not EnhancedPowerScanSettingsBase, nothing is scanned and no
        /// status is posted.
        /// </summary>
        protected override IEnumerator<ITask> InternalStartScan(SessionContext<EnhancedPowerScanSettings> sessionContext)
        {
            EnhancedPowerScanSettingsBase settings = sessionContext.Settings as EnhancedPowerScanSettingsBase;

            if (settings != null)
            {
                Container status = null;
                // Containers are built for the downlink direction only, using the settings'
                // channel style and the device identifier.
                IEnumerable<ChannelContainer> channelContainers = ChannelHelper.CreateChannelContainers(settings.SelectedBands, settings.SelectedBandChannels, (ChannelStyle)settings.ChannelStyle, PctelIdentifier, BandDirections.Downlink);

                using (IEnumerator<ChannelContainer> conatainerEnumerator = channelContainers.GetEnumerator())
                {
                    while (conatainerEnumerator.MoveNext())
                    {
                        ChannelContainer channel = conatainerEnumerator.Current;
                        // Reset to Normal for each container, so a container with no channels or
                        // no request counts as a success and the loop continues.
                        status = new Container(MessageStatus.Normal);

                        if (channel.BandChannels.Any())
                        {
                            Message scanRequest = ConfigureEnhancedPowerScan(channel.ProtocolCode, channel.RfDeviceBandCode, channel.BandChannels, sessionContext.SessionIdentity, settings);
                            if (scanRequest != null)
                            {
                                ScanChannel.RequestPort.Post(scanRequest);
                                // The iterator does not resume until an answer arrives on the
                                // status port, so only one request is outstanding at a time, and
                                // that answer replaces status.
                                yield return ScanChannel.RequestStatusPort.Receive(s => status = new Container(s));
                            }
                        }

                        // A failure ends the loop and leaves later containers unscanned; the
                        // failed status is the one that gets posted.
                        if (status.Failed())
                        {
                            break;
                        }
                    }
                }

                // Posts the status of the last container handled; with no containers at all, the
                // posted status is still null.
                PostStatus(status);
            }
        }

        #endregion

        #region Private Members

        private short ScanNumber
        {
            get
            {
                return this.scanNumber;
            }

            set
            {
                this.scanNumber = value;
            }
        }

        /// <summary>
        /// Configure the EnhancedPowerScanRequest
        /// </summary>
        /// <param name="protocolCode">The protocol code</param>
        /// <param name="bandToUse">The rf device band code</param>
        /// <param name="channels">The channels to scan</param>
        /// <param name="sessionId">The identity of the session</param>
        /// <param name="settings">The settings that should be applied to the scan</param>
        /// <returns>The configured <c>EnhancedPowerScanRequest</c></returns>
        private EnhancedPowerScanRequest ConfigureEnhancedPowerScan(ProtocolCode protocolCode, RFDeviceBandCode bandToUse, IEnumerable<BandChannel> channels, int sessionId, EnhancedPowerScanSettingsBase settings)
        {
            // Stays null if an ArgumentOutOfRangeException is thrown before the request is
            // constructed; the exception is traced and not rethrown.
            EnhancedPowerScanRequest scanRequest = null;

            try
            {
                // Reset first, so the release check at the end only sees a number reserved by this
                // call.
                ScanNumber = InvalidScanNumber;
                ChannelStyle channelStyle = (ChannelStyle)settings.ChannelStyle;

                List<BandChannel> uniqueBandChannels = channels.ToList();

                // More than one channel is cut down to the first, with a warning. For example,
                // channels 10, 20 and 30 give a request for 10 only.
                if (channels.Count() > MaxNumberOfEnhancedPowerScanChannels)
                {
                    Trace(TraceEventType.Warning, TraceText.EnhancedPowerConfigure);

                    uniqueBandChannels.Clear();
                    uniqueBandChannels.Add(channels.ElementAt(0));
                }

                scanRequest = new EnhancedPowerScanRequest(BandChannelConverter.ToChannelData(uniqueBandChannels, channelStyle));

                Application.Elements.ScanNumber scanNumberElement = (scanRequest.GetElement(Application.Elements.ScanNumber.ScanNumberId) as Application.Elements.ScanNumber);
                // Each element is filled only if the request contains it. A number is reserved
                // only when a scan number element exists, so otherwise ScanNumber stays at
                // InvalidScanNumber.
                if (scanNumberElement != null)
                {
                    ScanNumber = AddScanNumber(protocolCode, sessionId);
                    scanNumberElement.ListNumber = ScanNumber;
                }

                EnhancedPower enhancedPowerElement = (scanRequest.GetElement(EnhancedPower.EnhancedPowerId) as EnhancedPower);
                if (enhancedPowerElement != null)
                {
                    // Data mode is fixed to RSSI; the other values come from the settings and are
                    // narrowed to short.
                    enhancedPowerElement.DataMode = DataModes.Rssi;
                    enhancedPowerElement.EnhancedPowerMode = settings.TimePeriodReference;
                    enhancedPowerElement.FrequencyStepSize = (short)settings.FrequencyStepSize;
                    enhancedPowerElement.MeasurementWindow = (short)settings.MeasurementWindow;
                    enhancedPowerElement.NumberOfBins = (short)settings.NumberOfBins;
                    enhancedPowerElement.ResolutionBandwidth = (short)settings.ResolutionBandwidth;
                    enhancedPowerElement.TimingPeriodMark = (short)settings.TimingPeriodMark;
                    enhancedPowerElement.TimingPeriodMarkOffset = (short)settings.TimingPeriodMarkOffset;
                }

                ChannelList channelListElement = scanRequest.GetElement(ChannelList.ChannelListId) as ChannelList;
                if (channelListElement != null)
                {
                    channelListElement.BandToUse = bandToUse;
                    channelListElement.ProtocolToScan = protocolCode;
                }

                Application.Elements.MessageMode requestedMessage = scanRequest.GetElement(Application.Elements.MessageMode.MessageModeId) as Application.Elements.MessageMode;
                if (requestedMessage != null)
                {
                    requestedMessage.MessageModes = PCTEL.Application.Enums.MessageMode.Automatic;
                }
            }
            catch (ArgumentOutOfRangeException e)
            {
                Trace(TraceEventType.Error, TraceText.EnhancedPowerFailedCreatingRequest, new object[] { e.ToString() });
            }

            if (scanRequest == null && ScanNumber != InvalidScanNumber)
            {
                RemoveScanNumber(ScanNumber);
            }

            return scanRequest;
        }
        #endregion
    }
}
