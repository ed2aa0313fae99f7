/*
 * Builds top-N pilot scan request frames, one for each selected band that has channels, and sends
 * a CDMA pilot increment internal report alongside each frame it builds. Start first copies the
 * device's option codes into the settings helper and then hands over to the base session.
 * ScanRequests walks the selected bands, collects each band's channels and maps the technology and
 * band to device codes. It then passes them to CreateRequest, which picks the IS-95/IS-2000 or the
 * EV-DO builder by protocol code. Each builder reserves a scan id on the device, fills the frame
 * from the settings, with CreateDataModes supplying the data mode list, and then reports with that
 * id. Because ScanRequests is an iterator, reservations and reports happen only as the caller
 * enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Services.Settings;
using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    /// <summary>
    /// The pilot scan executer to run a pilot increment report.
    /// </summary>
    internal class PnScanExecuterSession : BaseExecuterSession<PnScanSettings>
    {
        // Written (it stood nowhere; PnScanExecuter makes its sessions with it), as EnhancedPowerScanExecuterSession's.
        public PnScanExecuterSession(SessionContext<PnScanSettings> sessionContext, IScanDataLink dataLink,
            IPctelDevice device, IEquipmentMonitor equipmentMonitor, Action<Frame> sendFrame)
            : base(sessionContext, dataLink, device, equipmentMonitor, sendFrame) { }
        /// <summary>
        /// Starts the session.
        /// </summary>
        /// <param name="sessionContext"></param>
        /// <returns>SessionResult</returns>
        public override SessionResult Start(SessionContext<PnScanSettings> sessionContext)
        {
            // The option codes are copied only when the settings are a PnScanSettingsBase; other
            // settings reach the base start unchanged.
            var scanSettings = sessionContext.Settings as PnScanSettingsBase;
            if (scanSettings != null)
            {
                // Set the optionCodes.
                scanSettings.SettingsHelper.Options = Device.Options.OptionCodes;
            }

            // The options are set before this call, so whatever the base start does with the
            // settings already sees the device's option codes.
            return base.Start(sessionContext);
        }

        /// <summary>
        /// Creates the scan requests enumerable.
        /// </summary>
        /// <param name="settings"></param>
        /// <returns>Enumerable of string requests to send.</returns>
        protected override IEnumerable<PctelApiRequestFrame> ScanRequests(PnScanSettings settings)
        {
            // The cast result is used only as a type check; when it is null, no requests are
            // produced at all.
            var cdmaSpecificSettings = settings as PnScanSettingsBase;
            if (cdmaSpecificSettings != null)
            {
                Technology technology = settings.SelectedTechnology;
                BandCollection selectedBands = settings.SelectedBands;

                // The channel style comes from the static ChannelStyles selection on
                // PnScanSettingsBase, not from this settings instance, and it filters the selected
                // band channels once for all bands.
                BandChannelCollection bandChannels = BandChannelConverter.FilterOnChannelStyle(settings.SelectedBandChannels,
                                                                                                PnScanSettingsBase.ChannelStyles.SelectedItem.Item);

                foreach (Band band in selectedBands)
                {
                    // Channels are then taken per band from the already filtered list with the
                    // Custom style.
                    List<ChannelInfo> channels = CreateChannels(band, ChannelStyle.Custom, bandChannels);

                    if (channels.Count > 0)
                    {
                        // The technology is the same for every band, so every request shares one
                        // protocol code and only the band code differs.
                        ProtocolCode protocolCode = TechnologyConverter.ToProtocolCode(technology);
                        RFDeviceBandCode rfDeviceBandCode = BandConverter.ToRfDeviceBandCode(band);

                        // Building the request also reserves a scan id and sends the pilot
                        // increment report, so both happen once per band with channels, at the
                        // moment the caller asks for the next frame.
                        yield return CreateRequest(protocolCode, rfDeviceBandCode, channels, settings);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the collection of data modes selected in the settings.
        /// </summary>
        /// <param name="cdmaSpecificSettings"></param>
        /// <returns>Collection of selected data modes</returns>
        private static Collection<uint> CreateDataModes(PnScanSettingsBase cdmaSpecificSettings)
        {
            // With null settings the collection stays empty.
            var dataModes = new Collection<uint>();

            if (cdmaSpecificSettings != null)
            {
                DataModes itemToScan = cdmaSpecificSettings.DataMode;
                Array result = Enum.GetValues(typeof(DataModes));
                // Enum.GetValues lists every member, including aliases that share a number; the
                // Contains check keeps each number once. HasFlag is true when all of a member's
                // bits are set, so a member that combines several flags is added too once all of
                // its bits are selected. For example, a DataMode holding two single-bit members
                // yields those two values in the enum's value order.
                foreach (DataModes value in result)
                {
                    if (value != DataModes.None && itemToScan.HasFlag(value) && !dataModes.Contains((uint)value))
                    {
                        dataModes.Add((uint)value);
                    }
                }
            }
            return dataModes;
        }

        /// <summary>
        /// Creates the pilot Scan request based on the protocol code.
        /// </summary>
        /// <param name="protocolCode"></param>
        /// <param name="rfDeviceBandCode"></param>
        /// <param name="channels"></param>
        /// <param name="settings"></param>
        /// <returns>Pilot Scan request </returns>
        private TopNPilotRequestFrame CreateRequest(ProtocolCode protocolCode, RFDeviceBandCode rfDeviceBandCode, List<ChannelInfo> channels, PilotScanSettings settings)
        {
            TopNPilotRequestFrame topNPilotRequest = null;

            // IS-95 and IS-2000 share the CDMA builder and IS-856 uses the EV-DO builder. For
            // Wcdma and any other code, no frame is built and null is returned.
            switch (protocolCode)
            {
                case ProtocolCode.Is95:
                case ProtocolCode.Is2000:
                    topNPilotRequest = CreateCdmaPilotScanRequest(protocolCode, rfDeviceBandCode, channels, settings);
                    break;
                case ProtocolCode.Is856:
                    topNPilotRequest = CreateEvDoPilotScanRequest(protocolCode, rfDeviceBandCode, channels, settings);
                    break;
                case ProtocolCode.Wcdma:
                default:
                    break;
            }

            return topNPilotRequest;
        }

        /// <summary>
        /// Creates Is95/2000 pilot scan request frame.
        /// </summary>
        /// <param name="protocolCode"></param>
        /// <param name="rfDeviceBandCode"></param>
        /// <param name="channels"></param>
        /// <param name="settings"></param>
        /// <returns>TopNPilotRequestFrame</returns>
        private TopNPilotRequestFrame CreateCdmaPilotScanRequest(ProtocolCode protocolCode, RFDeviceBandCode rfDeviceBandCode, List<ChannelInfo> channels,
                                                                 PilotScanSettings settings)
        {
            TopNPilotRequestFrame pilotScanRequest = null;
            var cdmaSettings = settings as PnScanSettingsBase;
            if (cdmaSettings != null)
            {
                pilotScanRequest = new TopNPilotRequestFrame();

                pilotScanRequest.CommonProperties.DeviceId = Device.DeviceId;

                // The id reserved on the device is kept both as the frame's int scan id and as a
                // ushort for the internal report.
                int reservedScanId = Device.GetReservedScanId();
                var scanId = (ushort)reservedScanId;
                pilotScanRequest.CommonProperties.ScanId = reservedScanId;

                if (pilotScanRequest.CommonProperties.ScanId != -1)
                {
                    // The channel list is built from the protocol and band codes, and the frame's
                    // common protocol and band codes are then read back from it so that both
                    // always agree.
                    pilotScanRequest.Channels = new ChannelList((ushort)protocolCode, (ushort)rfDeviceBandCode, channels.AsReadOnly());
                    pilotScanRequest.CommonProperties.ProtocolCode = pilotScanRequest.Channels.ProtocolCode;
                    pilotScanRequest.CommonProperties.BandCode = pilotScanRequest.Channels.BandCode;
                    pilotScanRequest.NumberOfPilots = (ushort)cdmaSettings.NumberOfPilots;
                    pilotScanRequest.DataModes = CreateDataModes(cdmaSettings);
                    pilotScanRequest.PnThreshold = (float)cdmaSettings.PNThreshold;
                    // The correlation tap count and the chip window size are fixed here rather
                    // than taken from the settings.
                    pilotScanRequest.CorrelationTaps = 8;
                    pilotScanRequest.ChipWindowSize = 0;
                    pilotScanRequest.TimingMode = (byte)cdmaSettings.TimingMode;
                }

                // The report is sent after the frame is filled and before the frame is returned,
                // using the same scan id, so it goes out even before the caller receives the
                // request.
                SendCdmaPilotIncrementReport(cdmaSettings, scanId);
            }

            return pilotScanRequest;
        }

        /// <summary>
        /// Creates EVDO pilot scan request frame.
        /// </summary>
        /// <param name="protocolCode"></param>
        /// <param name="rfDeviceBandCode"></param>
        /// <param name="channels"></param>
        /// <param name="settings"></param>
        /// <returns>TopNPilotRequestFrame</returns>
        private TopNPilotRequestFrame CreateEvDoPilotScanRequest(ProtocolCode protocolCode, RFDeviceBandCode rfDeviceBandCode, List<ChannelInfo> channels,
                                                  PilotScanSettings settings)
        {
            TopNPilotRequestFrame pilotScanRequest = null;
            var cdmaSettings = settings as PnScanSettingsBase;
            if (cdmaSettings != null)
            {
                // The fields set here match the IS-95/IS-2000 builder one for one; only the branch
                // in CreateRequest that calls it differs.
                pilotScanRequest = new TopNPilotRequestFrame();

                pilotScanRequest.CommonProperties.DeviceId = Device.DeviceId;

                int reservedScanId = Device.GetReservedScanId();
                var scanId = (ushort)reservedScanId;
                pilotScanRequest.CommonProperties.ScanId = reservedScanId;

                if (pilotScanRequest.CommonProperties.ScanId != -1)
                {
                    pilotScanRequest.Channels = new ChannelList((ushort)protocolCode, (ushort)rfDeviceBandCode, channels.AsReadOnly());
                    pilotScanRequest.CommonProperties.ProtocolCode = pilotScanRequest.Channels.ProtocolCode;
                    pilotScanRequest.CommonProperties.BandCode = pilotScanRequest.Channels.BandCode;
                    pilotScanRequest.NumberOfPilots = (ushort)cdmaSettings.NumberOfPilots;
                    pilotScanRequest.DataModes = CreateDataModes(cdmaSettings);
                    pilotScanRequest.PnThreshold = (float)cdmaSettings.PNThreshold;
                    pilotScanRequest.CorrelationTaps = 8;
                    pilotScanRequest.ChipWindowSize = 0;
                    pilotScanRequest.TimingMode = (byte)cdmaSettings.TimingMode;
                }

                // As in the CDMA builder, the pilot increment report is sent with the reserved id
                // before the frame is returned.
                SendCdmaPilotIncrementReport(cdmaSettings, scanId);
            }

            return pilotScanRequest;
        }

        /// <summary>
        /// Sends the cdma pilot increment report.
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="scanList"></param>
        private void SendCdmaPilotIncrementReport(PnScanSettingsBase settings, ushort scanList)
        {
            if (settings != null)
            {
                // Nothing is sent unless CDMA is selected in the settings; with
                // PilotIncrementEnabled off, a report carrying only the scan id is sent instead.
                if (settings.IsCDMASelected)
                {
                    if (settings.PilotIncrementEnabled)
                    {
                        // The start pilot and the increment count are narrowed to ushort, and the
                        // maximum cell radius is taken in meters and converted to uint for the
                        // report.
                        ushort startPilot = (ushort)settings.StartPilot;
                        ushort numberOfPilots = (ushort)settings.NumberOfPilotIncrement;
                        uint maxCellRadius = (uint)settings.MaxCellRadius.Meters.Value;

                        SendInternalReport(new CdmaPilotIncrementReport(scanList, startPilot, numberOfPilots, maxCellRadius));
                    }
                    else
                    {
                        // This report form carries the scan id alone, with no start pilot, count
                        // or radius.
                        SendInternalReport(new CdmaPilotIncrementReport(scanList));
                    }
                }
            }
        }
    }
}
