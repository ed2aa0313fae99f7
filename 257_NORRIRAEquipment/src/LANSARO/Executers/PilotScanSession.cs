/*
 * Drives a top-N pilot scan whose requests always target TD-SCDMA, built on a shared pilot scan
 * base session. Start stores the settings, hands them this session's settings helper and then
 * defers to the base. After Start, the Options property reads and writes through the executing
 * settings' helper; before Start, it uses the session's own helper. CreateRequests walks the
 * filtered channels band by band, reserving a scan number and building one TopNScanRequest per
 * channel from the pilot settings.
 */
namespace NORRIRA.Equipment.PCTEL.Executers
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using Common.LANSARO.Codes;
    using Configuration;
    using PCTEL.Application;
    using PCTEL.Application.EX.Request;
    using PCTEL.Application.Option;
    using PCTEL.Settings;
    using PCTEL.Utility;
    using ServiceModel;
    using Services.Settings;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;

    public class PilotScanSession : PilotScanBaseSession<PilotScanSettings>
    {
        private readonly ISettingsHelper settingHelper;
        /// <summary>
        /// Null until Start runs, and also null when the settings are not a PilotScanSettingsBase;
        /// Options checks it to decide which helper to go through.
        /// </summary>
        private PilotScanSettingsBase executingSettings;

        public PilotScanSession(SessionContext<PilotScanSettings> sessionContext, ScanChannel channel, TechnologyCollection technologies, IEnumerable<OptionCode> options, MeasurementPointsManager measurementPointsManager, Application.Enums.PctelIdentifier lansaroIdentifier, ScanNumberManager scanNumberManager, IBroker broker)
            : base(sessionContext, channel, technologies, options, measurementPointsManager, lansaroIdentifier, scanNumberManager, broker)
        {
            this.settingHelper = new SettingsHelper();
        }

        public override SessionResult Start(SessionContext<PilotScanSettings> sessionContext)
        {
            this.executingSettings = sessionContext.Settings as PilotScanSettingsBase;
            PilotScanSettingsBase settings = this.executingSettings;
            if (settings != null)
            {
                // Gives the settings this session's helper, so Options keeps reaching the same
                // helper instance after Start.
                settings.SettingsHelper = this.settingHelper;
            }

            return base.Start(sessionContext);
        }

        public override IEnumerable<OptionCode> Options
        {
            get
            {
                if (this.executingSettings != null)
                {
                    return this.executingSettings.SettingsHelper.Options;
                }

                return this.settingHelper.Options;
            }

            internal set
            {
                if (this.executingSettings != null)
                {
                    this.executingSettings.SettingsHelper.Options = value;
                }
                else
                {
                    this.settingHelper.Options = value;
                }
            }
        }

        protected override SelectableComparableItemCollection<Application.Enums.ChannelStyle> GetChannelStyle(SessionContext<PilotScanSettings> sessionContext)
        {
            // Returns the static styles defined on PilotScanSettingsBase and ignores the session
            // context.
            return PilotScanSettingsBase.ChannelStyles;
        }

        protected override Collection<Message> CreateRequests(Technology selectedTechnology, BandCollection selectedBands, BandChannelCollection filteredChannels, int sessionId, PilotScanSettings settings)
        {
            var requests = new Collection<Message>();
            Application.Enums.ProtocolCode protocolToScan = TechnologyConverter.ToProtocolCode(selectedTechnology);

            foreach (Band band in selectedBands)
            {
                // Only channels whose band descriptor equals this band's descriptor are requested
                // under this band.
                IEnumerable<BandChannel> channels = filteredChannels.Where(bandChannel => bandChannel.BandDescriptor == band.Descriptor);

                foreach (BandChannel channel in channels)
                {
                    var bandToUse = BandConverter.ToRfDeviceBandCode(band);

                    // The scan number is stored on the session before CreateRequest because
                    // CreateRequest reads this.ScanNumber. Swapping these two calls would build
                    // the request with the previous channel's number.
                    this.ScanNumber = this.AddScanNumber(protocolToScan, sessionId);

                    Message request = this.CreateRequest(bandToUse, channel);

                    // A reserved number whose request could not be built is released rather than
                    // kept.
                    if (this.ScanNumber != -1 && request == null)
                    {
                        this.RemoveScanNumber(this.ScanNumber);
                    }
                    else
                    {
                        requests.Add(request);
                    }
                }
            }

            return requests;
        }

        /// <summary>
        /// Builds the request only when the session settings are a PilotScanSettingsBase; otherwise
        /// it returns null. The protocol is always TD-SCDMA and the channel style always Normal,
        /// whatever technology was passed to CreateRequests.
        /// </summary>
        private Message CreateRequest(Application.Enums.RFDeviceBandCode bandToUse, BandChannel channel)
        {
            TopNScanRequest request = null;

            PilotScanSettingsBase pilotScanSettingsBase = this.SessionContext.Settings as PilotScanSettingsBase;

            if (pilotScanSettingsBase != null)
            {
                request = new TopNScanRequest(this.ScanNumber);
                // The pilot count and the channel number are narrowed to short for the device
                // message.
                request.NumberOfPilots = (short)pilotScanSettingsBase.NumberOfPilots;
                request.BandToUse = bandToUse;
                request.ProtocolToScan = Application.Enums.ProtocolCode.TdScdma;
                request.Channel = (short)channel.Descriptor.ChannelNumber;
                request.ChannelStyle = Application.Enums.ChannelStyle.Normal;
                // The threshold is scaled by 100 into a short, so a threshold of -12.5 becomes
                // -1250.
                request.PNThreshold = (short)(pilotScanSettingsBase.PNThreshold * 100);
                request.TdscdmaMeasurementMode = pilotScanSettingsBase.MeasurementMode;
                request.DataMode = PilotScanSettingsBase.SelectedDataModes;
            }

            return request;
        }
    }
}
