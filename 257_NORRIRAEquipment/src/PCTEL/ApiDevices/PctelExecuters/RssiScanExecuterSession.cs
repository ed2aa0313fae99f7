/*
 * Produces the request frames for an RSSI scan on a PCTEL device. ScanRequests turns the settings
 * into channel containers, one channel list per container, and skips empty lists. For each list it
 * yields either one plain RSSI request or a series of color-code requests. Color-code requests are
 * used when BSIC decoding is on, or when C/I measurement is on and the device reports option (1,
 * 4). Color-code lists are split into runs of consecutive channel ids of at most 800 channels.
 * Every frame reserves its own scan id from the device, and frames whose scan id is -1 are
 * dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    internal class RssiScanExecuterSession : BaseExecuterSession<RssiScanSettings>
    {
        /// <summary>
        /// Upper bound for NumberOfChannelsReturned in color-code requests: a 300-channel request
        /// asks for 254, and a 40-channel request asks for 40.
        /// </summary>
        private const uint MaxNumberOfChannelsReturned = 254;
        private const float RssiThreshold = -110.0f;

        /// <summary>
        /// Largest channel count in one color-code request. For example, 1000 consecutive channels
        /// become requests of 800 and 200.
        /// </summary>
        private const int ColorCodeChannelListSizeMax = 800;

        public RssiScanExecuterSession(SessionContext<RssiScanSettings> sessionContext, IScanDataLink dataLink, IPctelDevice device,
            IEquipmentMonitor equipmentMonitor, Action<DataModel.Frame> sendFrame)
            : base(sessionContext, dataLink, device, equipmentMonitor, sendFrame)
        {
        }

        /// <summary>
        /// This is a lazy iterator, so scan ids are reserved only as the caller enumerates.
        /// Enumerating the result a second time reserves new ids.
        /// </summary>
        protected override IEnumerable<PctelApiRequestFrame> ScanRequests(RssiScanSettings settings)
        {
            // Settings that are not an RssiScanSettingsBase produce an empty sequence.
            var scanSettingsBase = settings as RssiScanSettingsBase;
            if (scanSettingsBase != null)
            {
                var channelStyle = (ChannelStyle)EnumConverter.ItemsToEnum(typeof(ChannelStyle), scanSettingsBase.ChannelStyle);

                var channelContainers = ChannelHelper.CreateChannelContainers(settings.SelectedBands, settings.SelectedBandChannels,
                    channelStyle, Device.PctelIdentifier, settings.BandDirection);

                foreach (var channelContainer in channelContainers)
                {
                    var channelList = new ChannelList((ushort)channelContainer.ProtocolCode, (ushort)channelContainer.RfDeviceBandCode,
                        CreateChannels(channelStyle, channelContainer.BandChannels).AsReadOnly());

                    if (channelList.Channels.Count <= 0)
                    {
                        continue;
                    }

                    // Both request paths pass their frames through the same scan id filter. Only
                    // the choice between color-code and plain RSSI requests differs.
                    if (scanSettingsBase.DecodeBsic || (scanSettingsBase.CIMeasurement && Device.Options.HasOption(1, 4)))
                    {
                        foreach (var requestFrame in ColorCodeRequests(channelList, scanSettingsBase))
                        {
                            if (requestFrame.CommonProperties.ScanId != -1)
                            {
                                yield return requestFrame;
                            }
                        }
                    }
                    else
                    {
                        foreach (var requestFrame in RssiRequests(channelList))
                        {
                            if (requestFrame.CommonProperties.ScanId != -1)
                            {
                                yield return requestFrame;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Wraps the single RSSI request in a sequence so ScanRequests can handle both paths the
        /// same way.
        /// </summary>
        private IEnumerable<PctelApiRequestFrame> RssiRequests(ChannelList channelList)
        {
            yield return RssiRequest(channelList);
        }

        /// <summary>
        /// Sends the whole channel list in one frame, with no chunking or size cap, unlike the
        /// color-code path.
        /// </summary>
        private RssiChannelRequestFrame RssiRequest(ChannelList channelList)
        {
            RssiChannelRequestFrame result = new RssiChannelRequestFrame();

            result.CommonProperties.DeviceId = Device.DeviceId;

            result.CommonProperties.ScanId = Device.GetReservedScanId();

            result.CommonProperties.ProtocolCode = channelList.ProtocolCode;

            result.CommonProperties.BandCode = channelList.BandCode;

            result.Channels = channelList;

            return result;
        }

        private IEnumerable<PctelApiRequestFrame> ColorCodeRequests(ChannelList channelList, RssiScanSettingsBase rssiScanSettingsBase)
        {
            const int colorCodeChannelListSizeMax = ColorCodeChannelListSizeMax;

            // Without this guard, an empty list would still produce the final request below, with
            // no channels.
            if (channelList.Channels.Count <= 0)
            {
                yield break;
            }

            var channels = new List<ChannelInfo>();

            foreach (var channel in channelList.Channels)
            {
                // A new chunk starts when the current one holds 800 channels or when the next id
                // does not follow the previous one by exactly 1. Ids 10, 11, 12, 20, 21 give
                // chunks [10, 11, 12] and [20, 21]. The list must be in ascending order to form
                // runs; descending ids give one request per channel.
                if (channels.Count >= colorCodeChannelListSizeMax || (channels.Count != 0 && channels.Last().ChannelId != channel.ChannelId - 1))
                {
                    yield return ColorCodeRequest(new ChannelList(channelList.ProtocolCode, channelList.BandCode, channels.AsReadOnly()), rssiScanSettingsBase);

                    channels = new List<ChannelInfo> { channel };
                }
                else
                {
                    channels.Add(channel);
                }
            }

            //Last Request
            yield return ColorCodeRequest(new ChannelList(channelList.ProtocolCode, channelList.BandCode, channels.AsReadOnly()), rssiScanSettingsBase);
        }

        private ColorCodeRequestFrame ColorCodeRequest(ChannelList channelList, RssiScanSettingsBase rssiScanSettingsBase)
        {
            ColorCodeRequestFrame result = BaseColorCodeRequest(channelList);

            // Data mode 2 is always requested. Mode 512 is added for C/I measurement, and mode
            // 16384 is added for SI decoding on the strongest channel.
            List<uint> dataModes = new List<uint> { 2 };

            result.ControlChannelMessages = 0;

            if (rssiScanSettingsBase.CIMeasurement && Device.Options.HasOption(1, 4))
            {
                dataModes.Add(512);
            }

            // SI decoding needs option (1, 4) or (1, 5). It sets the default control channel
            // messages and replaces the zero dwelling time from BaseColorCodeRequest with the
            // configured value, cast to uint.
            if (rssiScanSettingsBase.DecodeSIOnStrongest && (Device.Options.HasOption(1, 4) || Device.Options.HasOption(1, 5)))
            {
                dataModes.Add(16384);
                result.ControlChannelMessages = ExtendsControlChannelMessages.GetDefaultControlChannelMessages();
                result.DwellingTime = (uint)rssiScanSettingsBase.DwellingTime;
            }

            result.DataModes = dataModes.AsReadOnly();

            return result;
        }

        private ColorCodeRequestFrame BaseColorCodeRequest(ChannelList channelList)
        {
            ColorCodeRequestFrame result = new ColorCodeRequestFrame();

            result.CommonProperties.DeviceId = Device.DeviceId;
            // Each chunk produced by ColorCodeRequests reserves a separate scan id. A long band
            // therefore uses several ids.
            result.CommonProperties.ScanId = Device.GetReservedScanId();
            result.CommonProperties.ProtocolCode = channelList.ProtocolCode;
            result.CommonProperties.BandCode = channelList.BandCode;
            result.Channels = channelList;
            result.CollectionMode = 0;
            result.DwellingTime = 0;
            result.EnableMultipleColorCode = false;
            // Caps the count at MaxNumberOfChannelsReturned. Since chunks hold up to 800 channels,
            // the cap applies whenever a chunk has more than 254 channels.
            result.NumberOfChannelsReturned = channelList.Channels.Count > MaxNumberOfChannelsReturned ? MaxNumberOfChannelsReturned : (uint)channelList.Channels.Count;
            result.RssiThreshold = RssiThreshold;

            return result;
        }
    }
}
