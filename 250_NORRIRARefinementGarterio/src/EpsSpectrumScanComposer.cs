/*
 * Builds EPS spectrum scan records from spectrum scan responses and uses the bandwidth from the
 * scan request as resolution bandwidth. The request handler stores the first block's bandwidth.
 * The response handler collects frequency and RSSI pairs, works out a step from the frequency span
 * when no bandwidth is known, and calls Create with one EpsSpectrumScanData starting at the lowest
 * frequency. Requests and responses both set taskId. A successful stop with the same ScanId emits
 * an out-of-context record and clears both fields, so the next scan starts with no bandwidth.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.Refinement.Garterio
{
    /// <summary>
    /// Composes the EPS spectrum scan based on Garterio requests, response and stop messages.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.EpsSpectrumScanGarterioComposer)]
    [ComposerDependency(MessageIdentity.SpectrumScanRequestMessage)]
    [ComposerDependency(MessageIdentity.SpectrumScanResponseMessage)]
    [ComposerDependency(MessageIdentity.StopScanMessage)]
    public class EpsSpectrumScanComposer : NORRIRA.InformationElement.EpsSpectrumScanComposer
    {
        private const int InvalidTaskId = int.MaxValue;

        private int taskId;
        /// <summary>
        /// Null until a request is decoded or a response works it out; set back to null on a
        /// matching stop.
        /// </summary>
        private Frequency resolutionBandwidth;

        /// <summary>
        /// Called on activate
        /// </summary>
        /// <returns> The ComposerTask to be done</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                   ComposerTaskBuilder.Receive<SpectrumScanRequestMessage>(msg => msg.IsMessage(MessageIdentity.SpectrumScanRequestMessage), msg => OnSpectrumScanRequestMessage(msg)),
                   ComposerTaskBuilder.Receive<SpectrumScanResponseMessage>(msg => msg.IsMessage(MessageIdentity.SpectrumScanResponseMessage), msg => OnSpectrumScanResponseMessage(msg)),
                   ComposerTaskBuilder.Receive<StopScanMessage>(msg => msg.IsMessage(MessageIdentity.StopScanMessage), msg => OnGarterioStopScanMessage(msg)));
        }

        /// <summary>
        /// Called on create default
        /// </summary>
        /// <returns> An instance of this type </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsSpectrumScanComposer();
        }

        private void OnSpectrumScanRequestMessage(SpectrumScanRequestMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Set even when the request carries no blocks, in which case the earlier bandwidth is
            // kept.
            this.taskId = msg.ScanId;

            if (msg.SpectrumScanRequestDataBlocks == null 
                || msg.SpectrumScanRequestDataBlocks.SpectrumScanRequestDataBlocks == null
                || msg.SpectrumScanRequestDataBlocks.SpectrumScanRequestDataBlocks.Count <= 0)
            {
                return;
            }

            Equipment.Frames.Garterio.Items.SpectrumScanRequestDataBlock requestBlock = msg.SpectrumScanRequestDataBlocks.SpectrumScanRequestDataBlocks[0];
            // Only the first request block's bandwidth is used as resolution bandwidth.
            this.resolutionBandwidth = new Frequency(requestBlock.Bandwidth, Unit.Kilohertz);
        }

        private void OnSpectrumScanResponseMessage(SpectrumScanResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A response overwrites the id from its request, so the stop must match the response's
            // ScanId.
            this.taskId = msg.ScanId;

            if (msg.SpectrumScanDataBlocks == null || msg.SpectrumScanDataBlocks.SpectrumScanDataBlocks == null
                || msg.SpectrumScanDataBlocks.SpectrumScanDataBlocks.Count <= 0)
            {
                return;
            }

            // Both lists keep the reported block order; the RSSI sequence is not sorted by
            // frequency.
            List<int> frequencies = new List<int>();
            List<ReceivedSignalStrength> rssiList = new List<ReceivedSignalStrength>();
            foreach (Equipment.Frames.Garterio.Items.SpectrumScanDataBlock block in msg.SpectrumScanDataBlocks.SpectrumScanDataBlocks)
            {
                frequencies.Add(block.Frequency);
                rssiList.Add(new ReceivedSignalStrength(block.Rssi, Unit.Dbm));
            }

            // Fallback step is span divided by gap count: blocks at 2,600,000, 2,600,100 and
            // 2,600,200 kHz give (2,600,200 − 2,600,000) / (3 − 1) = 100 kHz.
            if (this.resolutionBandwidth == null)
            {
                Frequency startFrequency = new Frequency(frequencies.Min(), Unit.Kilohertz);
                Frequency stopFrequency = new Frequency(frequencies.Max(), Unit.Kilohertz);
                if (startFrequency.Kilohertz.HasValue && stopFrequency.Kilohertz.HasValue)
                {
                    this.resolutionBandwidth = new Frequency((stopFrequency.Kilohertz.Value - startFrequency.Kilohertz.Value) / (msg.SpectrumScanDataBlocks.SpectrumScanDataBlocks.Count - 1), Unit.Kilohertz);
                }
            }

            // The start frequency is the lowest reported frequency, whatever the block order.
            Frequency minimumFrequency = new Frequency((double)frequencies.Min(), Unit.Kilohertz);
            EpsSpectrumScanData itemToCreate = new EpsSpectrumScanData(resolutionBandwidth, minimumFrequency, rssiList);

            // Each response yields one record wrapped in a one-item read-only list.
            this.Create(msg.UtcTime, new List<EpsSpectrumScanData>() { itemToCreate }.AsReadOnly());
        }

        private void OnGarterioStopScanMessage(StopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Stops with a false status or for another scan leave the stored bandwidth and id as
            // they are.
            if (msg.Status && this.taskId == msg.ScanId)
            {
                this.CreateOutOfContext(msg.UtcTime);
                // Clearing the bandwidth makes the next scan read it from its own request or work
                // it out again.
                this.resolutionBandwidth = null;
                this.taskId = InvalidTaskId;
            }
        }
    }
}
