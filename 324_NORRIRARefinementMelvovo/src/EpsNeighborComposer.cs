/*
 * Turns Melvovo neighbor measurements into EPS neighbor entries, and leaves all other messages to
 * the base task. RRC neighbor results carry a frequency, so the handler derives a TDD band and
 * EARFCN and updates any entry with the same PCI and EARFCN. Cell measurement reports add one
 * entry per listed neighbor. Both paths store the latest EARFCN in lastEarfcn, which GuessTddBand
 * reads for frequencies between 1910 and 1920 MHz.
 */
#region --- Using Directives ---

using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Refinements = NORRIRA.Refinement.Shared;

using NORRIRA.Refinement.Utility.EpsNeighbor;

#endregion

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Melvovo)]
    [ComposerDependencyAttribute(MessageIdentity.MelvovoCellMeasReport)]
    [ComposerDependencyAttribute(MessageIdentity.MelvovoRrcNeighCellMeasResult)]
    public class EpsNeighborComposer : NORRIRA.Refinement.Shared.EpsNeighborComposer
    {
        /// <summary>
        /// Holds the most recent EARFCN from either handler. It starts invalid, so until one
        /// arrives, RRC results between 1910 and 1920 MHz find no band and are dropped.
        /// </summary>
        private Earfcn lastEarfcn;

        public EpsNeighborComposer() : base(false)
        {
            lastEarfcn = Earfcn.InvalidValue;
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<MelvovoRrcNeighCellMeasResult>
                (
                    (msg => msg.IsMessage(MessageIdentity.MelvovoRrcNeighCellMeasResult)),
                    OnMelvovoRrcNeighCellMeasResultMessage
                ),
                ComposerTaskBuilder.Receive<MelvovoCellMeasReport>
                (
                    (msg => msg.IsMessage(MessageIdentity.MelvovoCellMeasReport)),
                    OnMelvovoCellMeasReport
                ),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsNeighborComposer();
        }

        private void OnMelvovoRrcNeighCellMeasResultMessage(MelvovoRrcNeighCellMeasResult msg)
        {
            if (msg.TryDecodeMessage())
            {
                Frequency freq = new Frequency(msg.Freq, Unit.KiloHertz);
                // msg.Freq is in kHz. If no band is found or no EARFCN can be derived, the handler
                // stores nothing and leaves lastEarfcn unchanged.
                UnpairedBand band = GuessTddBand(freq);
                
                if (band == null)
                {
                    return;
                }

                Earfcn earfcn;

                if (!Lte.TryGetEarfcn(band, freq, out earfcn))
                {
                    return;
                }

                lastEarfcn = earfcn;
                int cellId = (int)msg.Pci;
                ReceivedSignalStrength rssi = ReceivedSignalStrength.InvalidValue;
                EpsRsrp rsrp = new EpsRsrp(msg.Rsrp);
                EpsRsrq rsrq = new EpsRsrq(msg.Rsrq);
                // Entries are matched on both PCI and EARFCN, so the same PCI on another carrier
                // becomes a separate entry. RSSI is not reported here and stays invalid.
                var index = LatestEpsNeighborList.FindIndex(neigh => neigh.CellId == cellId && neigh.DownlinkEarfcn == earfcn);

                if (index >= 0)
                {
                    OnUpdateNeighborMeasurement(index, rssi, rsrp, rsrq);
                }
                else
                {
                    OnAddNewNeighborMeasurement(new EpsNeighbor(cellId, earfcn, rssi, rsrp, rsrq));
                }
            }
        }

        private void OnMelvovoCellMeasReport(MelvovoCellMeasReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Items are added in report order without checking for existing matches. Id1 is
                // used directly as the EARFCN, Id2 as the PCI, and Meas1 and Meas2 as RSRP and
                // RSRQ. lastEarfcn ends as the last item's EARFCN, or stays unchanged if the list
                // is empty.
                OnNewNeighborList();

                foreach (var item in msg.CellMeasReport.Neighbors)
                {
                    Earfcn earfcn = new Earfcn((int)item.Id.Id1);
                    lastEarfcn = earfcn;
                    int cellId = (int)item.Id.Id2;
                    EpsRsrp rsrp = new EpsRsrp(item.Meas.Meas1);
                    EpsRsrq rsrq = new EpsRsrq(item.Meas.Meas2);

                    OnAddNewNeighborMeasurement(new EpsNeighbor(cellId, earfcn, ReceivedSignalStrength.InvalidValue, rsrp, rsrq));
                }
            }
        }

        // Guesses the TDD band that contains the given frequency
        private UnpairedBand GuessTddBand(Frequency f)
        {
            UnpairedBand band = null;

            // Between 1910 and 1920 MHz, the band comes only from lastEarfcn. It is used only if
            // it is unpaired and contains f; otherwise the result is null.
            if (f.Hertz >= 1910000000 && f.Hertz <= 1920000000)
            {
                Band tddBand = null;
                
                if (lastEarfcn.IsValid && Lte.TryGetBand(lastEarfcn, out tddBand))
                {
                    UnpairedBand lastBand = tddBand as UnpairedBand;

                    if (lastBand != null && lastBand.FrequencyRange.IsIncluded(f))
                    {
                        band = lastBand;
                    }
                }
            }
            else
            {
                // Outside that range, the first TDD band whose range includes f is used. For
                // example, a Freq of 2600000 kHz goes through this search, and null is returned if
                // no band matches.
                band = Lte.AllTddBands.ToList().Find(b => b.FrequencyRange.IsIncluded(f)) as UnpairedBand;            
            }

            return band;
        }
    }
}
