/*
 * Turns enhanced power scan settings into device request frames, one frame per channel container
 * built from the selected bands and channels in the downlink direction. ScanRequests is an
 * iterator, so containers are built, scan ids are reserved and frames are filled only as the
 * caller enumerates it. A frame is handed out only when its channel list has at least one channel
 * and the device gave it a scan id other than -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.Business;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    /// <summary>
    /// The enhanced power scan executer to run a enhanced power scan report.
    /// </summary>
    internal class EnhancedPowerScanExecuterSession : BaseExecuterSession<EnhancedPowerScanSettings>
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <seealso cref="BaseExecuterSession<TServiceSettings>.BaseExecuterSession"/>
        public EnhancedPowerScanExecuterSession(SessionContext<EnhancedPowerScanSettings> sessionContext, IScanDataLink dataLink,
            IPctelDevice device, IEquipmentMonitor equipmentMonitor, Action<Frame> sendFrame)
            : base(sessionContext, dataLink, device, equipmentMonitor, sendFrame) { }

        #endregion

        #region Base Overrides
        /// <summary>Creates the scan's requests enumerable.</summary>
        /// <param name="servicesSettings">The services' settings.</param>
        /// <returns>Enumerable of string requests to send.</returns>
        protected override IEnumerable<PctelApiRequestFrame> ScanRequests(EnhancedPowerScanSettings servicesSettings)
        {
            // If the settings are not an EnhancedPowerScanSettingsBase, the cast gives null and
            // the enumeration ends empty.
            var settings = servicesSettings as EnhancedPowerScanSettingsBase;
            if (settings != null)
            {
                // The containers group the selected channels by band, using the channel style and
                // the device's identifier, and always in the downlink direction.
                IEnumerable<ChannelContainer> containers = ChannelHelper.CreateChannelContainers(settings.SelectedBands, settings.SelectedBandChannels,
                    (ChannelStyle)settings.ChannelStyle, Device.PctelIdentifier, BandDirections.Downlink);

                foreach (var container in containers)
                {
                    var request = new EnhancedPowerScanRequestFrame();
                    request.CommonProperties.DeviceId = Device.DeviceId;

                    // The container's protocol and band codes and its channels, built per the
                    // channel style, go into the frame's optional channel list.
                    request.ChannelOrFrequency.OptionalChannelList = new ChannelList((ushort)container.ProtocolCode,
                      (ushort)container.RfDeviceBandCode, CreateChannels((ChannelStyle)settings.ChannelStyle, container.BandChannels).AsReadOnly());

                    request.EpsFlags = (ushort)settings.TimePeriodReference;
                    request.FrequencyStepSize = (ushort)settings.FrequencyStepSize;
                    request.MeasurementWindow = (ushort)settings.MeasurementWindow;
                    request.NumberOfBins = (ushort)settings.NumberOfBins;
                    // The sweep count does not come from the settings; it is fixed at 16 for every
                    // frame.
                    request.NumberOfSweeps = 16;
                    request.ResolutionBW = (ushort)settings.ResolutionBandwidth;
                    request.TimingPeriodMark = (ushort)settings.TimingPeriodMark;
                    request.TimingPeriodMarkOffset = (ushort)settings.TimingPeriodMarkOffset;

                    // A scan id is reserved only for a frame that has channels, so a container
                    // with no channels does not use up a reservation on the device.
                    if (request.ChannelOrFrequency.OptionalChannelList.NumberOfChannels > 0)
                    {
                        request.CommonProperties.ScanId = Device.GetReservedScanId();
                        request.CommonProperties.ProtocolCode = (ushort)container.ProtocolCode;
                        request.CommonProperties.BandCode = (ushort)container.RfDeviceBandCode;

                        // If the reservation returns -1, this frame is skipped and the loop moves
                        // on to the next container.
                        if (request.CommonProperties.ScanId != -1)
                        {
                            yield return request;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
