/*
 * Builds the device requests for a spectrum scan, one spectrum analysis request frame per
 * frequency container made from the selected band, its direction and the start–stop range. Each
 * frame takes its protocol and band codes from its container and its sweep count from the
 * settings. It also carries a bin count worked out from the container's range and the selected
 * resolution bandwidth. A container is skipped with a trace if the settings are not the base type,
 * the bandwidth has no hertz value, or either range bound lacks one. A scan id of -1 silently
 * drops the frame, and null settings give an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    internal class SpectrumScanExecuterSession : BaseExecuterSession<SpectrumScanSettings>
    {
        public SpectrumScanExecuterSession(SessionContext<SpectrumScanSettings> sessionContext,
            IScanDataLink dataLink,
            IPctelDevice device,
            IEquipmentMonitor equipmentMonitor,
            Action<NORRIRA.DataModel.Frame> sendFrame)
            : base(sessionContext, dataLink, device, equipmentMonitor, sendFrame)
        {
        }

        protected override IEnumerable<PctelApiRequestFrame> ScanRequests(SpectrumScanSettings spectrumScanSettings)
        {
            if (spectrumScanSettings != null)
            {
                var scanRange = new Business.FrequencyRange(spectrumScanSettings.StartFrequency, spectrumScanSettings.StopFrequency);

                // Each container is handled on its own, so a failure on one container does not
                // stop the requests for the others.
                var frequencyContainers = PCTEL.Utility.FrequencyHelper.CreateFrequencyContainers(spectrumScanSettings.SelectedBand, spectrumScanSettings.BandDirection, scanRange, Device.PctelIdentifier);

                foreach (var frequencyContainer in frequencyContainers)
                {
                    // The selected bandwidth is the same for every container; it is read again on
                    // each pass of the loop.
                    var resolutionBandwidth = spectrumScanSettings.ResolutionBandwidths.SelectedItem;

                    // If the settings are not the base type, every container writes this error and
                    // the sequence yields no frames.
                    var spectrumScanSettingsBase = spectrumScanSettings as Settings.SpectrumScanSettingsBase;
                    if (spectrumScanSettingsBase != null)
                    {
                        var krakenRequest = new SpectrumAnalysisRequestFrame();
                        krakenRequest.CommonProperties.DeviceId = Device.DeviceId;
                        krakenRequest.CommonProperties.ProtocolCode = (ushort)frequencyContainer.ProtocolCode;
                        krakenRequest.CommonProperties.BandCode = (ushort)frequencyContainer.RfDeviceBandCode;

                        // The frame's own band code mirrors the common band code taken from the
                        // container.
                        krakenRequest.BandCode = krakenRequest.CommonProperties.BandCode;

                        krakenRequest.NumberOfSweeps = (byte)spectrumScanSettingsBase.NumberOfSweeps;

                        if (resolutionBandwidth.Hertz != null)
                        {
                            krakenRequest.ResolutionBandwidth = (uint)resolutionBandwidth.Hertz;
                            var start = (Business.Frequency)frequencyContainer.FrequencyRange.Min;
                            var stop = (Business.Frequency)frequencyContainer.FrequencyRange.Max;

                            if (start.Hertz != null && stop.Hertz != null)
                            {
                                this.Trace(TraceEventType.Verbose, "{0} ScanFrequency {1}-{2}", frequencyContainer.RfDeviceBandCode, start, stop);

                                krakenRequest.StartFrequency = (ulong)start.Hertz;
                                // Bins are spaced half a resolution bandwidth apart and include
                                // both ends, and the result is narrowed to ushort. For example,
                                // 1,000,000 to 1,100,000 Hz with a 20,000 Hz bandwidth gives
                                // 100,000 / 10,000 + 1 = 11 bins.
                                krakenRequest.NumberOfBins = (ushort)(((stop.Hertz - start.Hertz) / (resolutionBandwidth.Hertz / 2)) + 1);

                                // The scan id is reserved only after the bandwidth and both bounds
                                // have passed their checks, so skipped containers use no id.
                                krakenRequest.CommonProperties.ScanId = Device.GetReservedScanId();

                                // -1 means no scan id was available, so this container's frame is
                                // not yielded.
                                if (krakenRequest.CommonProperties.ScanId != -1)
                                {
                                    yield return krakenRequest;
                                }
                            }
                            else
                            {
                                // The trace records which of the two bounds was not valid.
                                this.Trace(TraceEventType.Critical,
                                    "information not fetched from container: min valid {0}, max valid {1}",
                                    start.IsValid,
                                    stop.IsValid);
                            }
                        }
                        else
                        {
                            this.Trace(TraceEventType.Critical, "resolution bandwidth not defined");
                        }
                    }
                    else
                    {
                        this.Trace(TraceEventType.Error, "Device not supporting Spectrum scan, SpectrumScanSettingsBase not set");
                    }
                }
            }
        }
    }
}
