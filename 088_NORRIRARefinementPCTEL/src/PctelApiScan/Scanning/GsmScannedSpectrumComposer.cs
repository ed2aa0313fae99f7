/*
 * Turns PCTEL spectrum-analysis traffic into GSM scanned-spectrum elements. A decoded request
 * stores the sweep count, the start frequency and a frequency step, and a later successful
 * response uses them to emit the sweep count, one dBm RSSI value per data block, and a matching
 * list of frequencies. A response with no data blocks, or an executed stop request, ends the
 * context instead. Responses are only turned into data after a request has been decoded, because
 * until then the sweep count is null.
 */
using Frequency = NORRIRA.Business.Frequency;
using Pctel = NORRIRA.IdentityRepository.MessageIdentity;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.InformationElement.Scanning;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Business;
using System.Collections.Generic;

namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Scanning
{
    [ComposerDependency(Pctel.SpectrumAnalysisRequest)]
    [ComposerDependency(Pctel.SpectrumAnalysisResponse)]
    [ComposerDependency(Pctel.StopScanRequest)]
    [ComposerProducerIdentity(ProducerId.PctelApiScan)]
    public class GsmScannedSpectrumComposer : Shared.GsmScannedSpectrumComposer
    {
        #region Fields
        /// <summary>
        /// Null until a request decodes, and while it is null every response is dropped; an
        /// executed stop does not clear it, so later responses still pass the check.
        /// </summary>
        private byte? numberOfSweepsToAverage;
        /// <summary>
        /// Holds half of the requested resolution bandwidth and is used as the spacing between the
        /// frequencies of consecutive data blocks.
        /// </summary>
        private double scanResolutionBandwidth;
        /// <summary>
        /// Read as MHz when frequencies are built, since each Frequency is created with
        /// Unit.MegaHertz.
        /// </summary>
        private double scanStartFrequency;
        #endregion
        #region Protected methods
        protected override IComposerTask OnActivate()
        {
            // Runs the base task alongside three receivers, each of which matches a single PCTEL
            // message identity.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<SpectrumAnalysisRequestMessage>(msg => msg.IsMessage(Pctel.SpectrumAnalysisRequest), OnSpectrumAnalysisRequestMessage),
                ComposerTaskBuilder.Receive<SpectrumAnalysisResponseMessage>(msg => msg.IsMessage(Pctel.SpectrumAnalysisResponse), OnSpectrumAnalysisResponseMessage),
                ComposerTaskBuilder.Receive<StopScanMessage>(msg => msg.IsMessage(Pctel.StopScanRequest), OnPctelApiStopScanMessage));
        }

        /// <summary>
        /// The new instance starts with no sweep count, so it ignores responses until it sees its
        /// own request.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new GsmScannedSpectrumComposer();
        }
        #endregion
        #region Private methods
        private void OnSpectrumAnalysisRequestMessage(SpectrumAnalysisRequestMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            this.numberOfSweepsToAverage = msg.NumberOfSweeps;
            this.scanStartFrequency = msg.StartFrequency;
            // Halving sets the step between bins, e.g. a resolution bandwidth of 0.2 gives a step
            // of 0.1.
            this.scanResolutionBandwidth = msg.ResolutionBandwidth / 2;
        }

        private void OnSpectrumAnalysisResponseMessage(SpectrumAnalysisResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Failed responses, and responses that arrive before any decoded request, produce
            // nothing.
            if (msg.ProtocolCode != PctelProtocolCodes.Success || !this.numberOfSweepsToAverage.HasValue)
            {
                return;
            }

            // A successful response that carries no blocks closes the context rather than emitting
            // data.
            if (msg.NumberOfDataBlocks > 0)
            {
                this.CreateGsmScannedSpectrumAnalysisNumberOfSweepsToAverage(msg.UtcTime, this.numberOfSweepsToAverage.Value);

                var dataBlock = msg.DataBlocks;

                // The block count field and the list are checked separately, so an empty list
                // still emits the sweep count but no RSSI or frequency lists.
                if (dataBlock.Count > 0)
                {
                    List<ReceivedSignalStrength> rssi = new List<ReceivedSignalStrength>();

                    for (int i = 0; i < dataBlock.Count; i++)
                    {
                        rssi.Add(new ReceivedSignalStrength(
                            dataBlock[i].Value, Unit.DecibelMilliWatt));
                    }

                    List<Frequency> frequency = new List<Frequency>();

                    for (int i = 0; i < dataBlock.Count; i++)
                    {
                        // Bin i sits at start plus step times i, e.g. start 900 with step 0.1 puts
                        // index 3 at 900.3 MHz.
                        frequency.Add(new Frequency(this.scanStartFrequency + (this.scanResolutionBandwidth * i),
                            Unit.MegaHertz));
                    }

                    // The RSSI and frequency lists are parallel by index and share the response's
                    // UTC time.
                    this.CreateGsmScannedSpectrumAnalysisDownlinkRssiWithoutClone(msg.UtcTime, rssi.AsReadOnly());
                    this.CreateGsmScannedSpectrumAnalysisDownlinkFrequencyWithoutClone(msg.UtcTime, frequency.AsReadOnly());
                }
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnPctelApiStopScanMessage(StopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Stop requests that were not executed leave the context and the stored values as they
            // are.
            if (msg.ApiStatus == ApiStatus.Executed)
            {
                this.CreateOutOfContext(msg.UtcTime);
                // Only the frequency settings are reset here, and the sweep count stays.
                this.scanResolutionBandwidth = 0;
                this.scanStartFrequency = 0;
            }
        }
        #endregion
    }
}
