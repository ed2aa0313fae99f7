/*
 * Runs CPICH scan sessions. Start first copies the device's option codes into the settings helper
 * when the settings derive from CpichScanSettingsBase, then hands over to the base session's
 * Start. ScanRequests lazily yields one TopNPilotRequestFrame for each selected band that has
 * channels and can get a reserved scan ID. Each frame carries the technology's protocol code and
 * the band's code, along with pilot count, data modes and threshold from the settings.
 */
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    [Serializable]
    internal class CpichScanExecuterSession : BaseExecuterSession<CpichScanSettings>
    {
        /// <summary>
        /// Used as the only Layer 3 message type requested when system information is enabled.
        /// </summary>
        private const UInt32 TransportBlock = 0;

        public CpichScanExecuterSession(SessionContext<CpichScanSettings> sessionContext, IScanDataLink dataLink, IPctelDevice device, IEquipmentMonitor equipmentMonitor, Action<Frame> sendFrame)
            : base(sessionContext, dataLink, device, equipmentMonitor, sendFrame)
        {
        }

        public override SessionResult Start(SessionContext<CpichScanSettings> sessionContext)
        {
            // Settings of another type skip the option update silently, because the as cast gives
            // null.
            CpichScanSettingsBase settingsBase = sessionContext.Settings as CpichScanSettingsBase;
            if (settingsBase != null)
                settingsBase.SettingsHelper.Options = Device.Options.OptionCodes;

            return base.Start(sessionContext);
        }

        protected override IEnumerable<PctelApiRequestFrame> ScanRequests(CpichScanSettings settings)
        {
            // This method is an iterator, so none of it runs until the requests are enumerated;
            // settings that are not CpichScanSettingsBase yield no requests.
            CpichScanSettingsBase baseSettings = settings as CpichScanSettingsBase;
            if (baseSettings != null)
            {
                Technology selectedTechnology = settings.SelectedTechnology;
                BandCollection selectedBands = settings.SelectedBands;
                // Channels are filtered once, to the style currently selected in the static
                // ChannelStyles list, and every band reuses that filtered set.
                BandChannelCollection channels = BandChannelConverter.FilterOnChannelStyle(settings.SelectedBandChannels, CpichScanSettingsBase.ChannelStyles.SelectedItem.Item);

                foreach (Band bandChannel in selectedBands)
                {

                    List<ChannelInfo> layers = CreateChannels(bandChannel, (ChannelStyle)(byte)0, channels);

                    // A band with no matching channels produces no request and reserves no scan
                    // ID.
                    if (layers.Count > 0)
                    {
                        TopNPilotRequestFrame request = new TopNPilotRequestFrame();

                        request.CommonProperties.DeviceId = Device.DeviceId;
                        request.CommonProperties.ScanId = Device.GetReservedScanId();

                        // When GetReservedScanId returns -1, the built frame is dropped and the
                        // loop moves on to the next band.
                        if (request.CommonProperties.ScanId == -1)
                        {
                            continue;
                        }

                        request.Channels = new ChannelList((UInt16)TechnologyConverter.ToProtocolCode(selectedTechnology),
                                                           (UInt16)BandConverter.ToRfDeviceBandCode(bandChannel),
                                                           layers.AsReadOnly());

                        // Copying the codes from the channel list keeps the common properties in
                        // step with the channels.
                        request.CommonProperties.ProtocolCode = request.Channels.ProtocolCode;
                        request.CommonProperties.BandCode = request.Channels.BandCode;

                        request.NumberOfPilots = (UInt16)baseSettings.NumberOfPilots;
                        request.DataModes = ExtendsDataModes.AsCollection(baseSettings.SelectedDataModes);
                        request.PnThreshold = (Single)baseSettings.PNThreshold;
                        // Correlation taps are fixed at 8; chip window and dwelling time start at
                        // zero.
                        request.CorrelationTaps = (Byte)8;
                        request.ChipWindowSize = 0;
                        request.DwellingTime = 0;

                        // Without system information, the dwelling time stays 0 and no Layer 3
                        // types are set.
                        if (baseSettings.SystemInformation)
                        {
                            request.DwellingTime = (uint)baseSettings.DwellingTime;
                            request.Layer3MessageTypes = new Collection<UInt32>() { TransportBlock };
                        }

                        yield return request;

                    }
                }
            }
        }
    }
}
