/*
 * Builds the RSSI scan request frames that this Garterio scan session sends. ScanRequests lazily
 * yields frames taken from CwFullBandScanRequests, which creates one frame carrying a scan id
 * reserved from the data link and the data link's device id. When both ids differ from -1, it
 * copies protocol, sampling and scan type from the settings and attaches a full-band list or a
 * channel list built from the selected bands or channels. Because both methods are iterators, no
 * scan id is reserved until a caller enumerates the sequence.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Equipment.Framework;
using NORRIRA.Configuration;
using System.Security.Permissions;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using NORRIRA.Core;
using NORRIRA.Services;
using NORRIRA.Equipment.Frames.Garterio.Request;
using NORRIRA.Equipment.Frames.Garterio.Response;
using NORRIRA.Equipment.Frames.Garterio;
using NORRIRA.Equipment.Garterio.DataLinks;
using NORRIRA.Equipment.Garterio.Services;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.Business;
using NORRIRA.Equipment.Garterio.Settings;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Equipment.Garterio.Services
{
    [Serializable]
    internal class RssiScanSession :
        GarterioServiceExecuterSession<RssiScanSettings>
    {
        public RssiScanSession(SessionContext<RssiScanSettings> sessionContext, Equipment.Garterio.DataLinks.IScanDataLink dataLink, IEquipmentMonitor equipmentMonitor, Action<Frame> sendFrame, Business.TechnologyCollection technologies) : base(sessionContext, dataLink, equipmentMonitor, sendFrame, technologies) { }

        /// <summary>
        /// Yields at most one frame, because CwFullBandScanRequests produces a single frame.
        /// </summary>
        protected override IEnumerable<GarterioApiRequestFrame> ScanRequests(RssiScanSettings settings)
        {
            RssiScanSettingsBase scanSettings = settings as RssiScanSettingsBase;
            // Settings that are not RssiScanSettingsBase give an empty sequence, and the inner
            // request, with its scan id reservation, is never created.
            if (scanSettings == null)
            {
                yield break;
            }
            foreach (GarterioApiRequestFrame frame in this.CwFullBandScanRequests())
            {
                // A frame whose device id or scan id is -1 is skipped without error, so the caller
                // receives no request at all.
                if (frame.CommonProperties.DeviceId != -1 && frame.CommonProperties.ScanId != -1)
                {
                    RssiScanRequestFrame requestFrame = (RssiScanRequestFrame)frame;

                    requestFrame.Protocol = scanSettings.Protocol;
                    requestFrame.SampleMode = scanSettings.SampleMode;
                    requestFrame.SamplePrecision = scanSettings.SamplePrecision;
                    // A plain numeric cast, so the settings' scan type values must line up with
                    // RssiScanType for the comparisons below to match.
                    requestFrame.ScanType = (RssiScanType)scanSettings.ScanType;
                    int measuredBandwidth = 0;
                    // Only the first selected measured bandwidth is used. An empty or null
                    // selection leaves 0 in every request item.
                    if (scanSettings.SelectedMeasuredBandwidth != null && scanSettings.SelectedMeasuredBandwidth.Count > 0)
                    {
                        measuredBandwidth = (int)scanSettings.SelectedMeasuredBandwidth[0].Value;
                    }
                    // Both lists are always attached to the frame. The one not matching the scan
                    // type, or both if the type is neither, stays empty.
                    List<RssiFullBandRequestData> fullBandRequestData = new List<RssiFullBandRequestData>();
                    List<RssiChannelRequestData> channelRequestData = new List<RssiChannelRequestData>();
                    if (requestFrame.ScanType == RssiScanType.FullBandScan)
                    {
                        foreach (Band band in settings.SelectedBands)
                        {
                            // A paired band gives two entries, uplink first and then downlink. Any
                            // other band gives one entry.
                            var pairedBand = band as PairedBand;
                            if (pairedBand != null)
                            {
                                // Example: an uplink range of 1920000 to 1980000 kHz with a 200
                                // kHz step gives Start 1920000, End 1979900 and Spacing 200. The
                                // int casts drop any fractional kilohertz.
                                var uplinkRequestData = new RssiFullBandRequestData
                                {
                                    StartFrequency = (int)pairedBand.UplinkFrequencyRange.Min.Kilohertz.Value,
                                    EndFrequency = (int)pairedBand.UplinkFrequencyRange.Max.Kilohertz.Value - 100,
                                    Spacing = (int)pairedBand.Descriptor.CenterFrequencyStep.Kilohertz.Value,
                                    MeasuredBandwidth = measuredBandwidth
                                };
                                fullBandRequestData.Add(uplinkRequestData);

                                var downlinkRequestData = new RssiFullBandRequestData
                                {
                                    StartFrequency = (int)pairedBand.DownlinkFrequencyRange.Min.Kilohertz.Value,
                                    EndFrequency = (int)pairedBand.DownlinkFrequencyRange.Max.Kilohertz.Value - 100,
                                    Spacing = (int)pairedBand.Descriptor.CenterFrequencyStep.Kilohertz.Value,
                                    MeasuredBandwidth = measuredBandwidth
                                };
                                fullBandRequestData.Add(downlinkRequestData);
                            }
                            else
                            {
                                // Uses the band's single FrequencyRange, with the same 100 kHz
                                // trim at the top and its descriptor's step as the spacing.
                                var requestDataItem = new RssiFullBandRequestData
                                {
                                    StartFrequency = (int)band.FrequencyRange.Min.Kilohertz.Value,
                                    EndFrequency = (int)band.FrequencyRange.Max.Kilohertz.Value - 100,
                                    Spacing = (int)band.Descriptor.CenterFrequencyStep.Kilohertz.Value,
                                    MeasuredBandwidth = measuredBandwidth
                                };
                                fullBandRequestData.Add(requestDataItem);
                            }
                        }
                    }
                    if (requestFrame.ScanType == RssiScanType.ChannelScan)
                    {
                        foreach (BandChannel bandChannel in settings.SelectedBandChannels)
                        {
                            // One entry per selected channel, at its center frequency in
                            // kilohertz, sharing the measured bandwidth chosen above.
                            var requestDataItem = new RssiChannelRequestData
                            {
                                Frequency = (int)bandChannel.CenterFrequency.Kilohertz.Value,
                                MeasuredBandwidth = measuredBandwidth
                            };

                            channelRequestData.Add(requestDataItem);
                        }
                    }

                    // The frame receives read-only wrappers over the local lists, which are not
                    // touched after this point.
                    requestFrame.FullBandRequestDataList = new RssiFullBandRequestDataList(fullBandRequestData.AsReadOnly());
                    requestFrame.ChannelRequestDataList = new RssiChannelRequestDataList(channelRequestData.AsReadOnly());

                    	yield return requestFrame;
                }
            }
        }

        private IEnumerable<GarterioApiRequestFrame> CwFullBandScanRequests()
        {
                yield return CwFullBandScanRequest();
        }
        private RssiScanRequestFrame CwFullBandScanRequest()
        {
            var requestFrame = new RssiScanRequestFrame();
            // Each call reserves a new scan id from the data link, so each enumeration of
            // ScanRequests reserves one.
            requestFrame.CommonProperties.ScanId = DataLink.GetReservedScanId();
            requestFrame.CommonProperties.DeviceId = DataLink.DeviceId;
            // Scan number starts at 0 for this single request.
            requestFrame.CommonProperties.ScanNumber = 0;
            return requestFrame;

        }
    }
}
