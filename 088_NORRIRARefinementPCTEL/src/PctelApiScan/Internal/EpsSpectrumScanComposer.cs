namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Internal
{
    using Frequency = NORRIRA.Business.Frequency;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.EpsScanning;

    /// <summary>
    /// Composer implementation to use in PctelApiScan process
    /// producing the EPS information element <see cref="NORRIRA.InformationElement.Eps.EpsSpectrumScan"/>.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.PctelApiScanDataRetriever)]
    [ComposerDependency(MessageIdentity.RequestSpectrumAnalysisMode)]
    [ComposerDependency(MessageIdentity.PctelSpectrumAnalysisScanResponse)]
    [ComposerDependency(MessageIdentity.PctelStopScan)]
    public class EpsSpectrumScanComposer : NORRIRA.InformationElement.EpsSpectrumScanComposer
    {
        /// <summary>
        /// For mapping between scan ids and the start frequency and half the resolution bandwidth
        /// given in the spectrum analysis request.
        /// </summary>
        private readonly Dictionary<int, Tuple<Frequency, Frequency>> spectrumScanParameters = new Dictionary<int, Tuple<Frequency, Frequency>>();

        /// <summary>
        /// List of scan ids and scan frequencies as <see cref="Tuple{T1, T2}"/> of <see cref="int"/>, <see cref="Frequency"/>
        /// </summary>
        private readonly List<Tuple<int, Frequency>> scanIdsInFreqOrder = new List<Tuple<int, Frequency>>();

        /// <summary>
        /// For mapping between scan ids and the spectrum data. 
        /// </summary>
        private readonly Dictionary<int, EpsSpectrumScanData> spectrumScanPerScanId = new Dictionary<int, EpsSpectrumScanData>();

        /// <summary>
        /// This method creates a default instance of the Composer.
        /// </summary>
        /// <returns>DefaultComposer instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsSpectrumScanComposer();
        }

        /// <summary>
        /// Called after activation to set the receivers.
        /// </summary>
        /// <returns>IComposerTask the receivers in the Composer</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<SpectrumAnalysisRequestMessage>(
                    msg => msg.IsMessage(MessageIdentity.RequestSpectrumAnalysisMode),
                    this.OnPctelApiSpectrumAnalysisRequest),
                ComposerTaskBuilder.Receive<SpectrumAnalysisResponseMessage>(
                    msg => msg.IsMessage(MessageIdentity.PctelSpectrumAnalysisScanResponse),
                    this.OnPctelApiSpectrumAnalysisResponse),
                ComposerTaskBuilder.Receive<StopScanMessage>(
                    msg => msg.IsMessage(MessageIdentity.PctelStopScan),
                    this.OnPctelApiStopScanMessage));
        }

        /// <summary>
        /// Called once to handle spectrum analysis request message.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnPctelApiSpectrumAnalysisRequest(SpectrumAnalysisRequestMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (!msg.ProtocolCode.IsLte())
            {
                return;
            }

            Frequency startFrequency = new Frequency((long)msg.StartFrequency);
            // The request's resolution bandwidth is halved before it is stored; for example, 30000
            // becomes 15000.
            Frequency rbw = new Frequency(msg.ResolutionBandwidth / 2);
            // The indexer overwrites, so a repeated request for the same scan id replaces its
            // parameters instead of throwing.
            this.spectrumScanParameters[msg.ScanId] = new Tuple<Frequency, Frequency>(startFrequency, rbw);
            // The order is rebuilt after every change, so responses are assembled by the new start
            // frequencies.
            this.UpdateScanIdsInFreqOrder();
        }

        /// <summary>
        /// Called once to handle spectrum analysis response message.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnPctelApiSpectrumAnalysisResponse(SpectrumAnalysisResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (!msg.ProtocolCode.IsLte())
            {
                return;
            }

            Tuple<Frequency, Frequency> startAndRbw;
            // A response is dropped if its scan has no stored request, whether it was never seen
            // or was removed by a stop. Without one there is no frequency base.
            if (!this.spectrumScanParameters.TryGetValue(msg.ScanId, out startAndRbw))
            {
                return;
            }

            Frequency stopFrequency = startAndRbw.Item1;
            List<ReceivedSignalStrength> values = msg.DataBlocks.Select(item => new ReceivedSignalStrength(item.Value, Unit.Db)).ToList();
            Frequency step = startAndRbw.Item2;

            // Each response replaces the previous data for its scan, so only the latest sweep per
            // scan id is kept.
            this.spectrumScanPerScanId[msg.ScanId] = new EpsSpectrumScanData(step, stopFrequency, values);
            // The output is rebuilt from every scan's data each time, not only from the scan that
            // just answered.
            this.CreateOrCreateOutOfContext(msg.UtcTime);
        }

        /// <summary>
        /// Called once to handle stop scan message.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnPctelApiStopScanMessage(StopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A stop with an error status leaves the scan's parameters and data untouched.
            if (msg.ApiStatus != ApiStatus.PctelErrNoerr)
            {
                return;
            }

            // Removing a missing key is harmless, so data is cleared even when no parameters were
            // stored.
            this.spectrumScanPerScanId.Remove(msg.ScanId);
            if (this.spectrumScanParameters.Remove(msg.ScanId))
            {
                this.UpdateScanIdsInFreqOrder();
            }

            // The result is published even when nothing was removed; with no data left it goes out
            // of context.
            this.CreateOrCreateOutOfContext(msg.UtcTime);
        }

        /// <summary>
        /// Publishes the scans that have data points, in start-frequency order, or marks the
        /// element out of context when there are none.
        /// </summary>
        private void CreateOrCreateOutOfContext(UtcTime utcTime)
        {
            if (this.spectrumScanPerScanId.Count == 0)
            {
                this.CreateOutOfContext(utcTime);
                return;
            }

            EpsSpectrumScanData data;

            List<EpsSpectrumScanData> spectrumScans = new List<EpsSpectrumScanData>();

            // Pick out, in frequency order, the spectrum data of every scan that has data points.
            foreach (Tuple<int, Frequency> tuple in this.scanIdsInFreqOrder)
            {
                // Scans that have a request but no response yet, or a response with no data
                // points, are skipped.
                if (this.spectrumScanPerScanId.TryGetValue(tuple.Item1, out data) && data.DataPoints.Count > 0)
                {
                    spectrumScans.Add(data);
                }
            }

            // If every scan is empty, the element goes out of context rather than being created
            // with an empty list.
            if (spectrumScans.Count == 0)
            {
                this.CreateOutOfContext(utcTime);
                return;
            }

            // The list is new on every call, and this composer does not touch it after handing it
            // over.
            this.CreateWithoutClone(utcTime, spectrumScans.AsReadOnly());
        }

        /// <summary>
        /// Rebuilds the scan id list from the stored requests and orders it by start frequency.
        /// </summary>
        private void UpdateScanIdsInFreqOrder()
        {
            this.scanIdsInFreqOrder.Clear();
            foreach (var scanIdAndStartFreq in this.spectrumScanParameters)
            {
                this.scanIdsInFreqOrder.Add(new Tuple<int, Frequency>(scanIdAndStartFreq.Key, scanIdAndStartFreq.Value.Item1));
            }

            // Dictionary enumeration order is unspecified, so this sort alone fixes the order.
            // List.Sort is unstable, so scans with equal start frequencies may come out in either
            // order.
            this.scanIdsInFreqOrder.Sort((i1, i2) => i1.Item2.CompareTo(i2.Item2));
        }
    }
}
