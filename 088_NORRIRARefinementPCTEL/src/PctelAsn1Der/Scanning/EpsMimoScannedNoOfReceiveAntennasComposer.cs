/*
 * Publishes the number of receive antennas per scanned EARFCN from PCTEL enhanced top-N scan
 * results, as a list ordered like the current EPS scanned EARFCN list. Each decoded message stores
 * the count of antenna-port carrier RSSI items for its EARFCN. The full list is then rebuilt, with
 * null for EARFCNs not yet seen, and passed to CreateIfChanged. A message that fails to decode or
 * lacks the scan result calls CreateOutOfContext. The OnOutOfContext override clears the stored
 * counts.
 */
namespace NORRIRA.Refinement.PCTEL.PctelAsn1Der.Scanning
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.PCTEL.Scanning;

    [ComposerProducerIdentity(ProducerIdentity.SciPctelEmQualcommAsn1Der)]
    [ComposerDependency(MessageIdentity.PctelIcdEnhancedTopNSignalScanResult)]
    public class EpsMimoScannedNoOfReceiveAntennasComposer : Shared.EpsMimoScannedNoOfReceiveAntennasComposer
    {
        /// <summary>
        /// Last antenna count per EARFCN. A newer message overwrites its entry, and entries are
        /// only removed when the whole map is cleared.
        /// </summary>
        private readonly Dictionary<Earfcn, byte> aggregatedValues = new Dictionary<Earfcn, byte>();

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(this.BaseComposerTask, ComposerTaskBuilder.Receive<PctelIcdEnhancedTopNSignalScanResultMessage>(msg => msg.IsMessage(MessageIdentity.PctelIcdEnhancedTopNSignalScanResult), this.OnPctelIcdEnhancedTopNSignalScanResultMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMimoScannedNoOfReceiveAntennasComposer();
        }

        protected override void OnOutOfContext(InformationElement informationElement)
        {
            // The base handling runs first; the local counts are then dropped so that stale EARFCN
            // entries cannot reappear in later lists.
            base.OnOutOfContext(informationElement);

            this.aggregatedValues.Clear();
        }

        private void OnPctelIcdEnhancedTopNSignalScanResultMessage(PctelIcdEnhancedTopNSignalScanResultMessage msg)
        {
            IeEnhancedTopNSignalScanResult ieEnhancedTopNSignalScanResult;
            if (!msg.TryDecodeMessage() || !msg.TryGetLteTopNSignalScanResult(out ieEnhancedTopNSignalScanResult))
            {
                // On failure an out-of-context value is created at the message time instead of
                // leaving the previous list standing.
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            Earfcn scannedEarfcn = ieEnhancedTopNSignalScanResult.GetScannedEarfcn();
            if (scannedEarfcn != Earfcn.InvalidValue && ieEnhancedTopNSignalScanResult.OptionalAntennaPortCarrierRssi != null)
            {
                // The RSSI item count is stored as the antenna count; for example, two items store
                // 2 for this EARFCN.
                this.aggregatedValues[scannedEarfcn] = (byte)ieEnhancedTopNSignalScanResult.OptionalAntennaPortCarrierRssi.AntennaPortCarrierRssiItems.Count;
                var valueList = this.BuildValueListAccordingToScannedEarfcn();
                // The list is empty when no current scanned EARFCN list is in context; nothing is
                // emitted then.
                if (valueList.Any())
                {
                    this.CreateIfChanged(msg.UtcTime, valueList);
                }
            }
        }

        /// <summary>
        /// Walks the current EARFCN list in order. For example, current EARFCNs [100, 300] with
        /// stored {100: 2} yield [2, null].
        /// </summary>
        private IReadOnlyList<byte?> BuildValueListAccordingToScannedEarfcn()
        {
            List<byte?> valueList = new List<byte?>();
            // If the scanned EARFCN element is null or out of context, an empty list is returned,
            // so the caller emits nothing.
            if (!InformationElement.IsNotNullAndInContext(this.CurrentEpsScannedEarfcn))
            {
                return valueList;
            }

            byte aggregatedValue;
            foreach (Earfcn currentScannedEarfcn in this.CurrentEpsScannedEarfcn.Value)
            {
                if (this.aggregatedValues.TryGetValue(currentScannedEarfcn, out aggregatedValue))
                {
                    valueList.Add(aggregatedValue);
                }
                else
                {
                    valueList.Add(null);
                }
            }

            return valueList;
        }
    }
}
