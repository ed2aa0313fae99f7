/*
 * Keeps the latest WCDMA spectrum sweep for each PCTEL API scan id and republishes the combined
 * spectrum of all active scans. A spectrum-analysis request registers a scan id, storing its sweep
 * count, start frequency and frequency step. Each response for a registered id replaces that
 * scan's RSSI and frequency lists. The composer then emits the stored sweep count and the
 * concatenation of every scan's values. A normal stop-scan removes the id and either re-emits the
 * remaining scans or, when none are left, creates an out-of-context value.
 */
namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Scanning
{
    using Frequency = NORRIRA.Business.Frequency;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Business;
    using Composer;
    using DataModel;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Pctel;
    using IdentityRepository;
    using Domain.Refinement;
    using Decoder.Messages.Internal;
    using Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Equipment.Frames.PCTEL.Items;
    using NORRIRA.Equipment.Frames.LANSARO.Items;

    /// <summary>
    /// Handles the Measurement Data of WCDMA Spectrum Analysis from the PCTEL API, and creates scanned Spectrum IEs
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.PctelApi)]
    [ComposerDependency(MessageIdentity.RequestSpectrumAnalysisMode)]
    [ComposerDependency(MessageIdentity.PctelSpectrumAnalysisScanResponse)]
    [ComposerDependency(MessageIdentity.PctelStopScan)]
    public partial class WcdmaScannedSpectrumComposer : Shared.WcdmaScannedSpectrumComposer
    {
        /// <summary>
        /// Per-scan state keyed by scan id; it gains entries only from requests and loses them only
        /// on normal stop-scan messages.
        /// </summary>
        private readonly Dictionary<int, WcdmaSpectrumScanData> spectrumScanData;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<SpectrumAnalysisRequestMessage>(msg => msg.IsMessage(MessageIdentity.RequestSpectrumAnalysisMode), OnSpectrumAnalysisRequestMessage),
                ComposerTaskBuilder.Receive<SpectrumAnalysisResponseMessage>(msg => msg.IsMessage(MessageIdentity.PctelSpectrumAnalysisScanResponse), OnSpectrumAnalysisResponseMessage),
                ComposerTaskBuilder.Receive<StopScanMessage>(msg => msg.IsMessage(MessageIdentity.PctelStopScan), OnPctelApiStopScanMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedSpectrumComposer();
        }

        private void OnSpectrumAnalysisRequestMessage(SpectrumAnalysisRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.ProtocolCode.IsWcdma())
                {
                    // Indexer assignment replaces any earlier entry for the same scan id, dropping
                    // its stored values. The frequency step handed on is half of the request's
                    // resolution bandwidth.
                    spectrumScanData[msg.ScanId] = new WcdmaSpectrumScanData(msg.NumberOfSweeps, msg.StartFrequency, msg.ResolutionBandwidth / 2);
                }
            }
        }

        private void OnSpectrumAnalysisResponseMessage(SpectrumAnalysisResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.ProtocolCode == PctelProtocolCodes.Wcdma)
                {
                    // Responses for scan ids with no earlier request are ignored, so a request
                    // must arrive before its responses produce output.
                    if (!spectrumScanData.ContainsKey(msg.ScanId))
                    {
                        return;
                    }

                    // An empty response leaves the stored sweeps of every scan untouched and only
                    // marks the output as out of context.
                    if (msg.NumberOfDataBlocks <= 0)
                    {
                        CreateOutOfContext(msg.UtcTime);
                        return;
                    }

                    // The sweeps-to-average value comes from the request that registered this scan
                    // id, not from the response.
                    CreateWcdmaScannedSpectrumAnalysisNumberOfSweepsToAverage(
                        msg.UtcTime,
                        spectrumScanData[msg.ScanId].NumberOfSweepsToAverage);

                    // Replaces, rather than appends to, this scan's values, so each scan
                    // contributes only its latest sweep.
                    spectrumScanData[msg.ScanId].SetFrequencyAndRssiValues(msg.DataBlocks);

                    List<ReceivedSignalStrength> rssiValues = new List<ReceivedSignalStrength>();
                    List<Frequency> frequencyValues = new List<Frequency>();
                    // Every response re-emits the concatenated values of all active scans in
                    // dictionary enumeration order, so RSSI index i still lines up with frequency
                    // index i.
                    foreach (var scanData in spectrumScanData.Values)
                    {
                        rssiValues.AddRange(scanData.RssiValues);
                        frequencyValues.AddRange(scanData.FrequencyValues);
                    }

                    // The freshly built lists are what get passed on, so the per-scan lists stay
                    // separate from the emitted collections.
                    CreateWcdmaScannedSpectrumAnalysisRssiWithoutClone(msg.UtcTime, rssiValues.AsReadOnly());
                    CreateWcdmaScannedSpectrumAnalysisFrequencyWithoutClone(msg.UtcTime, frequencyValues.AsReadOnly());
                }
            }
        }

        /// <summary>
        /// Only a decoded stop-scan with normal API status changes state. Removing an unknown scan
        /// id is a no-op, but the remaining scans are still re-emitted.
        /// </summary>
        private void OnPctelApiStopScanMessage(StopScanMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.ApiStatus == ApiStatus.Normal)
                {
                    spectrumScanData.Remove(msg.ScanId);
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }

            // With no scans left there is nothing to publish, so the spectrum becomes out of
            // context.
            if (spectrumScanData.Count == 0)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            List<ReceivedSignalStrength> rssiValues = new List<ReceivedSignalStrength>();
            List<Frequency> frequencyValues = new List<Frequency>();
            foreach (var scanData in spectrumScanData.Values)
            {
                rssiValues.AddRange(scanData.RssiValues);
                frequencyValues.AddRange(scanData.FrequencyValues);
            }

            CreateWcdmaScannedSpectrumAnalysisRssiWithoutClone(msg.UtcTime, rssiValues.AsReadOnly());
            CreateWcdmaScannedSpectrumAnalysisFrequencyWithoutClone(msg.UtcTime, frequencyValues.AsReadOnly());
        }

        /// <summary>
        /// Class is used to hold the frequency and rssi values for a given spectrum scan
        /// </summary>
        private class WcdmaSpectrumScanData
        {
            /// <summary>
            /// Copied from the request and reported unchanged with every response for this scan.
            /// </summary>
            private readonly byte numberOfSweepsToAverage;
            /// <summary>
            /// Frequency step between consecutive data points, already halved by the caller.
            /// </summary>
            private readonly double scanResolutionBandwidth;
            private readonly double scanStartFrequency;
            /// <summary>
            /// RSSI and frequency lists are always refilled together, so they keep equal length and
            /// matching order.
            /// </summary>
            private readonly List<ReceivedSignalStrength> rssiValues;
            private readonly List<Frequency> frequencyValues;

            /// <summary>
            /// Initializes a new instance of the <see cref="WcdmaSpectrumScanData"/> class.
            /// </summary>
            /// <param name="numberOfSweepsToAverage">Contains the number of sweeps that was used when averaging this spectrum scan</param>
            /// <param name="scanStartFrequency">Used to calculate the frequency values for this spectrum scan</param>
            /// <param name="scanResolutionBandwidth">Used to calculate the frequency values for this spectrum scan</param>
            public WcdmaSpectrumScanData(byte numberOfSweepsToAverage, double scanStartFrequency, double scanResolutionBandwidth)
            {
                rssiValues = new List<ReceivedSignalStrength>();
                frequencyValues = new List<Frequency>();

                this.numberOfSweepsToAverage = numberOfSweepsToAverage;
                this.scanStartFrequency = scanStartFrequency;
                this.scanResolutionBandwidth = scanResolutionBandwidth;
            }

            public byte NumberOfSweepsToAverage
            {
                get
                {
                    return this.numberOfSweepsToAverage;
                }
            }

            /// <summary>
            /// Returns the live list; callers copy it with AddRange before passing values on.
            /// </summary>
            public List<ReceivedSignalStrength> RssiValues
            {
                get
                {
                    return this.rssiValues;
                }
            }

            public List<Frequency> FrequencyValues
            {
                get
                {
                    return this.frequencyValues;
                }
            }

            /// <summary>
            /// Clears both lists and rebuilds them from the data blocks; point i sits at start +
            /// step × i MHz. For example, start 2110 and step 0.1 give 2110, 2110.1, 2110.2 for
            /// three blocks. An empty collection leaves both lists empty.
            /// </summary>
            public void SetFrequencyAndRssiValues(ReadOnlyCollection<FloatSampledValue> scanDataArray)
            {
                this.rssiValues.Clear();
                this.frequencyValues.Clear();

                for (int i = 0; i < scanDataArray.Count; i++)
                {
                    this.rssiValues.Add(new ReceivedSignalStrength(scanDataArray[i].Value, Unit.Dbm));
                    this.frequencyValues.Add(new Frequency(this.scanStartFrequency + (this.scanResolutionBandwidth * i), Unit.Mhz));
                }
            }
        }
    }
}
