/*
 * Turns session settings into spectrum-scan request frames for the device. One frame is created
 * with a reserved scan id and the data link's device id. The frame is filled in and yielded only
 * when the settings are a SpectrumScanSettingsBase and neither id is -1. Everything is built
 * lazily during enumeration, so the scan id is reserved only once a caller iterates the requests.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Garterio.DataLinks;
using NORRIRA.Equipment.Framework;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Garterio.ApiWrapper;
using NORRIRA.Equipment.Garterio.Settings;
using NORRIRA.Business;
using NORRIRA.Equipment.Frames.Garterio.Request;
using NORRIRA.Equipment.Frames.Garterio.Response;
using NORRIRA.Equipment.Frames.Garterio;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Equipment.Garterio.Services
{
    [Serializable]
    class SpectrumScanExecuterSession : GarterioServiceExecuterSession<SpectrumScanSettings>
    {
        public SpectrumScanExecuterSession(SessionContext<SpectrumScanSettings> sessionContext, IScanDataLink dataLink, IEquipmentMonitor equipmentMonitor, Action<Frame> sendFrame, TechnologyCollection technologies)
            : base(sessionContext, dataLink, equipmentMonitor, sendFrame, technologies)
        {
        }

        /// <summary>
        /// Yields nothing when the settings are not a SpectrumScanSettingsBase, and silently skips
        /// any frame whose device id or scan id is -1.
        /// </summary>
        protected override IEnumerable<GarterioApiRequestFrame> ScanRequests(SpectrumScanSettings settings)
        {
            SpectrumScanSettingsBase module = settings as SpectrumScanSettingsBase;

            if (module != null)
            {
                foreach (SpectrumScanRequestFrame request in SpectrumScanRequests())
                {
                    if (request.CommonProperties.DeviceId != -1 && request.CommonProperties.ScanId != -1)
                    {
                        request.Protocol = module.Protocol;
                        // The cast to short keeps only the low 16 bits, so a sweep count above
                        // 32767 does not arrive unchanged.
                        request.NumberOfSweep = (short)module.NumOfSweep;
                        request.DemodulationMode = module.DemodulationMode;

                        var spectrumScanBlockList = new List<SpectrumScanRequestDataBlock>();
                        // Frequencies are cast to whole kilohertz, dropping any fraction; for
                        // example, 2400.7 kHz is sent as 2400.
                        var startFrequency = (int)module.StartFrequency.Kilohertz.Value;
                        var stopFrequency = (int)module.StopFrequency.Kilohertz.Value;
                        var resolutionBandwidth = (int)module.ResolutionBandwidths.SelectedItem.Kilohertz.Value;
                        // Exactly one block is sent, covering the whole start-to-stop range at the
                        // selected resolution bandwidth.
                        spectrumScanBlockList.Add(new SpectrumScanRequestDataBlock(startFrequency, stopFrequency, resolutionBandwidth));
                        request.SpectrumScanRequestDataBlocks = new SpectrumScanRequestDataBlockList(spectrumScanBlockList.AsReadOnly());
                        yield return request;
                    }
                }
            }
        }

        /// <summary>
        /// Creates list of first trait of SpectrumScanRequest
        /// </summary>
        /// <returns>list of SpectrumScanRequestFrame</returns>
        private IEnumerable<GarterioApiRequestFrame> SpectrumScanRequests()
        {
            // The frame is built only when ScanRequests' loop reaches this point, not when
            // ScanRequests is called.
            yield return SpectrumScanRequest();
        }

        /// <summary>
        /// Create dealt requestframe for spectrum scan
        /// </summary>
        /// <returns>SpectrumScanRequestFrame</returns>
        private SpectrumScanRequestFrame SpectrumScanRequest()
        {
            SpectrumScanRequestFrame request = new SpectrumScanRequestFrame();
            // A new scan id is reserved each time the requests are enumerated, so enumerating
            // twice reserves two ids.
            request.CommonProperties.ScanId = this.DataLink.GetReservedScanId();
            request.CommonProperties.DeviceId = this.DataLink.DeviceId;
            request.CommonProperties.ScanNumber = 0;

            return request;
        }
    }
}
