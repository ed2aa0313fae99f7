/*
 * Builds WCDMA CPICH scan requests for a PCTEL scanner session. Start records the session's
 * settings and attaches this session's settings helper before the inherited start runs.
 * CreateRequests walks each selected band and its matching channels, reserves a scan number per
 * channel in the inherited ScanNumber property, and asks CreateRequest for a message.
 * CreateRequest chooses a pilot scan, a BCH top-N scan or a plain top-N scan from the settings.
 * The Configure methods read ScanNumber to stamp it into the request, so the number must be
 * reserved before they run.
 */
namespace NORRIRA.Equipment.PCTEL.Executers
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.EX.Request;
    using NORRIRA.Equipment.PCTEL.Application.LX.Request;
    using NORRIRA.Equipment.PCTEL.Application.Option;
    using NORRIRA.Equipment.PCTEL.Application.Pct.Request;
    using NORRIRA.Equipment.PCTEL.Application.Request;
    using NORRIRA.Equipment.PCTEL.Settings;
    using NORRIRA.Equipment.PCTEL.Utility;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Scan.Enums;
    using NORRIRA.Services.Settings;
    using PCTELApplication = NORRIRA.Equipment.PCTEL.Application;

    /// <summary>
    /// Relies on the base session for reserving and releasing scan numbers and for the ScanNumber
    /// and PctelIdentifier values read by the request builders.
    /// </summary>
    public class CpichScanSession : PilotScanBaseSession<CpichScanSettings>
    {
        /// <summary>
        /// Settings of the running session; null until Start runs, and Options uses that null as
        /// its switch between the two helpers.
        /// </summary>
        private CpichScanSettingsBase executingSettings;
        /// <summary>
        /// Created with the session; it serves Options before Start and is handed to the settings
        /// by Start.
        /// </summary>
        private ISettingsHelper settingHelper = new SettingsHelper();

        public CpichScanSession(SessionContext<CpichScanSettings> sessionContext, ScanChannel channel, TechnologyCollection technologies, IEnumerable<OptionCode> options, MeasurementPointsManager measurementPointsManager, PctelIdentifier pctelIdentifier, ScanNumberManager scanNumberManager, IBroker broker)
            :base(sessionContext, channel, technologies, options, measurementPointsManager, pctelIdentifier, scanNumberManager, broker)
        {
        }

        public override SessionResult Start(SessionContext<CpichScanSettings> sessionContext)
        {
            this.executingSettings = sessionContext.Settings as CpichScanSettingsBase;
            // Attached before base.Start so the settings already carry this session's helper when
            // the inherited start runs.
            executingSettings.SettingsHelper = this.settingHelper;
            
            return base.Start(sessionContext);
        }

        #region IOptionConfigurable Members

        /// <summary>
        /// Gets or sets the options.
        /// </summary>
        /// <value>The options.</value>
        public override IEnumerable<OptionCode> Options
        {
            // Before Start this reads the session's own helper, and after Start it reads the
            // helper held by the settings, which Start set to that same session helper object.
            get
            {
                if (this.executingSettings != null)
                {
                    return this.executingSettings.SettingsHelper.Options;
                }
                else
                {
                    return this.settingHelper.Options;
                }
            }
            // Internal, so only this assembly can change the options; it uses the same null check
            // as the getter.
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
        #endregion

        #region Protected Members

        /// <summary>
        /// Ignores the session context and always returns the static channel style list of
        /// CpichScanSettingsBase.
        /// </summary>
        protected override SelectableComparableItemCollection<ChannelStyle> GetChannelStyle(SessionContext<CpichScanSettings> sessionContext)
        {
            return CpichScanSettingsBase.ChannelStyles;
        }

        /// <summary>
        /// Yields a message for each channel that produces a request. A band with no matching
        /// channels adds nothing, and with no bands the collection comes back empty.
        /// </summary>
        protected override Collection<PCTELApplication.Message> CreateRequests(Technology selectedTechnology, BandCollection selectedBands, BandChannelCollection filteredChannels, int sessionId, PilotScanSettings settings)
        {
            Collection<PCTELApplication.Message> scanRequests = new Collection<PCTELApplication.Message>();

            CpichScanSettingsBase settingsBase = settings as CpichScanSettingsBase;

            // The pilots are sorted once, and the same ordered sequence is passed to every
            // channel's request.
            var uniqueAndSortedPilots = settingsBase.SelectedNumbers.SelectedItems.SortAscending();
            ProtocolCode protocolCode = TechnologyConverter.ToProtocolCode(selectedTechnology);

            foreach (Band band in selectedBands)
            {
                // This deferred query runs again for each band and keeps only the channels whose
                // band descriptor equals this band's descriptor.
                var bandChannels = from bandChannel in filteredChannels
                                   where bandChannel.BandDescriptor == band.Descriptor
                                   select bandChannel;

                foreach (var bandChannel in bandChannels)
                {
                    RFDeviceBandCode bandToUse = BandConverter.ToRfDeviceBandCode(band);
                    // Stored in ScanNumber before CreateRequest is called, because the Configure
                    // methods read ScanNumber instead of taking it as an argument.
                    ScanNumber = AddScanNumber(LegacyScanListNumberIdentifier.WcdmaPilotScan, protocolCode, sessionId);

                    PCTELApplication.Message request = CreateRequest(bandToUse, bandChannel, uniqueAndSortedPilots, settingsBase);

                    // A reserved number whose channel produced no request is given back. For
                    // example, a pilot scan on a non-LX device returns null and releases its
                    // number here.
                    if (ScanNumber != InvalidScanNumber && request == null)
                    {
                        RemoveScanNumber(ScanNumber);
                    }
                    else
                    {
                        scanRequests.Add(request);
                    }
                }
            }

            return scanRequests;
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Any ScanType other than TopN gives a pilot scan with the sorted pilots. TopN with
        /// SystemInformation gives a BCH top-N scan, and TopN without it gives a plain top-N scan.
        /// Null settings give null.
        /// </summary>
        private PCTELApplication.Message CreateRequest(RFDeviceBandCode bandToUse, BandChannel channel, IOrderedEnumerable<int> pilotList, CpichScanSettingsBase settings)
        {
            PCTELApplication.Message scanRequest = null;

            if (settings != null)
            {
                if (settings.ScanType != PilotScanType.TopN)
                {
                    scanRequest = ConfigurePilotScanWcdma(bandToUse, channel, settings, pilotList);
                }
                else if (settings.SystemInformation)
                {
                    scanRequest = ConfigureBchTopNScanWcdma(bandToUse, channel, settings);
                }
                else
                {
                    scanRequest = ConfigureTopNScanWcdma(bandToUse, channel, settings);
                }
            }

            return scanRequest;
        }

        /// <summary>
        /// Configures the bch top n scan WCDMA.
        /// </summary>
        private PCTEL.Application.EX.Request.BchTopNScanRequest ConfigureBchTopNScanWcdma(RFDeviceBandCode bandToUse, BandChannel channel, CpichScanSettingsBase wcdmaSettings)
        {
            // Builds the EX-namespace BCH top-N request whatever the device identifier is, unlike
            // the other two builders.
            PCTEL.Application.EX.Request.BchTopNScanRequest bchRequest = new PCTEL.Application.EX.Request.BchTopNScanRequest();

            //General Header
            PCTELApplication.Elements.ScanGeneralHeader scanGeneralHeader = bchRequest.GetScanGeneralHeader;
            scanGeneralHeader.ScanNumber = ScanNumber;
            scanGeneralHeader.BandToUse = bandToUse;
            scanGeneralHeader.ProtocolToScan = PCTELApplication.Enums.ProtocolCode.Wcdma;
            // Data mode is fixed to RSSI plus SIR; the selected data modes in the settings are not
            // used for this request.
            scanGeneralHeader.DataMode = PCTELApplication.Enums.DataModes.Rssi | PCTELApplication.Enums.DataModes.SIR;
            scanGeneralHeader.FrequencyChannel = (short)channel.Descriptor.ChannelNumber;
            scanGeneralHeader.ChannelStyle = NORRIRA.Equipment.PCTEL.Application.Enums.ChannelStyle.Normal;
            //Bch Top N Scan
            PCTELApplication.Elements.BchTopNRequest topNRequest = bchRequest.GetBchTopNScanRequest;
            topNRequest.DwellingTime = wcdmaSettings.DwellingTime;
            topNRequest.NrOfPilots = (short)wcdmaSettings.NumberOfPilots;
            // The threshold is scaled by 100 and cast to short, so -20.5 becomes -2050; any
            // fraction left after scaling is dropped.
            topNRequest.PNThreshold = (short)(wcdmaSettings.PNThreshold * 100);

            return bchRequest;
        }

        /// <summary>
        /// Chooses the request class from PctelIdentifier and sets any device-specific fields, then
        /// fills the common top-N fields through TopNScanRequestBase.
        /// </summary>
        private TopNScanRequestBase ConfigureTopNScanWcdma(PCTEL.Application.Enums.RFDeviceBandCode bandToUse, BandChannel channel, CpichScanSettingsBase wcdmaSettings)
        {
            TopNScanRequestBase request = null;

            // CX, EXFlex and EX share the EX request type, which also takes the measurement mode
            // and tracking priority.
            if (PctelIdentifier == NORRIRA.Equipment.PCTEL.Application.Enums.PctelIdentifier.CX || 
                PctelIdentifier == NORRIRA.Equipment.PCTEL.Application.Enums.PctelIdentifier.EXFlex ||
                PctelIdentifier == NORRIRA.Equipment.PCTEL.Application.Enums.PctelIdentifier.EX)
            {
                PCTEL.Application.EX.Request.TopNScanRequest requestEX = new PCTEL.Application.EX.Request.TopNScanRequest(ScanNumber);
                requestEX.MeasurementMode = wcdmaSettings.MeasurementMode;

                requestEX.PriorityMode = PCTEL.Application.PriorityMode.Tracking;

                request = requestEX;
            }
            else if (PctelIdentifier == NORRIRA.Equipment.PCTEL.Application.Enums.PctelIdentifier.Pct)
            {
                request = new PCTEL.Application.Pct.Request.TopNScanRequest(ScanNumber);
            }
            else if (PctelIdentifier == NORRIRA.Equipment.PCTEL.Application.Enums.PctelIdentifier.LX)
            {
                PCTEL.Application.LX.Request.TopNScanRequest requestLX = new PCTEL.Application.LX.Request.TopNScanRequest(ScanNumber);
                requestLX.PilotWindowLength = 64;

                request = requestLX;
            }

            // Set through the base type, so each device variant receives the same pilot count,
            // band, protocol, selected data modes, channel, style and scaled threshold.
            request.NumberOfPilots = (short)wcdmaSettings.NumberOfPilots;            
            request.BandToUse = bandToUse;
            request.ProtocolToScan = PCTEL.Application.Enums.ProtocolCode.Wcdma;
            request.DataMode = wcdmaSettings.SelectedDataModes;
            request.Channel = (short)channel.Descriptor.ChannelNumber;
            request.ChannelStyle = NORRIRA.Equipment.PCTEL.Application.Enums.ChannelStyle.Normal;
            request.PNThreshold = (short)(wcdmaSettings.PNThreshold * 100);

            return request;
        }

        /// <summary>
        /// Configures the pilot scan WCDMA.
        /// </summary>
        private PilotScanRequestBase ConfigurePilotScanWcdma(PCTEL.Application.Enums.RFDeviceBandCode bandToUse, BandChannel channel, CpichScanSettingsBase wcdmaSettings, IOrderedEnumerable<int> pilotList)
        {
            // Only LX devices get a pilot scan request. Any other identifier returns null, and
            // CreateRequests then releases the reserved scan number.
            PilotScanRequestBase pilotScanRequest = null;

            if (PctelIdentifier == NORRIRA.Equipment.PCTEL.Application.Enums.PctelIdentifier.LX)
            {
                PCTEL.Application.LX.Request.PilotScanRequest request = new PCTEL.Application.LX.Request.PilotScanRequest(ScanNumber, pilotList);
                request.TimeslotInsert = false;
                request.SetPilotWindowLength(64, NORRIRA.Equipment.PCTEL.Application.Enums.ProtocolCode.Wcdma);
                // The count comes from the sorted pilot list rather than from NumberOfPilots in
                // the settings, so it equals the number of pilots passed to the constructor.
                request.NumberOfPilots = (short)pilotList.Count();
                request.BandToUse = bandToUse;
                request.ProtocolToScan = PCTEL.Application.Enums.ProtocolCode.Wcdma;
                request.DataMode = wcdmaSettings.SelectedDataModes;
                request.Channel = (short)channel.Descriptor.ChannelNumber;
                request.ChannelStyle = NORRIRA.Equipment.PCTEL.Application.Enums.ChannelStyle.Normal;
                request.PNThreshold = (short)(wcdmaSettings.PNThreshold * 100);
                pilotScanRequest = request;
            }

            return pilotScanRequest;
        }
        #endregion
    }
}
