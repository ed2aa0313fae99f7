/*
 * Builds WCDMA active-set CPICH Ec/No lists from HiSilicon serving, active and neighbouring cell
 * indications, deferring output to the final compose step. Each indication that yields at least
 * one active cell replaces the stored per-cell map and sets UpdateOnFinalCompose. OnFinalCompose2
 * then, only in RRC state CELL_DCH, walks the latest serving or active-set UARFCN and
 * scrambling-code list and writes one Ec/No per entry in that order, using an invalid value for
 * cells missing from the map so the list stays aligned with the active set.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerDependency(MessageIdentity.GsmWcdmaModeReselsectionParameters)]
    [ComposerDependency(MessageIdentity.ActiveSetCpichInfo)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class WcdmaActiveSetCpichEcNoComposer : Shared.WcdmaActiveSetCpichEcNoComposer
    {
        /// <summary>
        /// Null until the first indication with active cells; in this class UpdateOnFinalCompose is
        /// set only together with its assignment.
        /// </summary>
        private Dictionary<WcdmaUarfcnScramblingCode, EcNo> latestValues;
        
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconGuWcdmaServingActiveNeighboringCellsInd>
                    (
                        msg => msg.IsMessage(MessageIdentity.ActiveSetCpichInfo),
                        OnHiSiliconGuWcdmaServingActiveNeighboringCellsInd
                    )
                );
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            // Returning here leaves the pending flag set when not in CELL_DCH, so the values are
            // written at a later final compose once the RRC state qualifies.
            if (!UpdateOnFinalCompose || !LatestRrcState.IsNotNullAndIsValid() || LatestRrcState.Value != RrcStateValue.CellDch)
            {
                return;
            }

            // Cleared before writing so each accepted indication produces at most one record.
            UpdateOnFinalCompose = false;

            if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
            {
                var values = new List<EcNo>();

                foreach (WcdmaUarfcnScramblingCode wusc in LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value)
                {
                    if (latestValues.ContainsKey(wusc))
                    {
                        values.Add(latestValues[wusc]);
                    }
                    else
                    {
                        values.Add(EcNo.InvalidValue);
                    }
                }

                // An empty active-set list yields an out-of-context record instead of an empty
                // list.
                if (values.Count > 0)
                {
                    Create(producerInput.UtcTime, values);
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(producerInput.UtcTime);
            }
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaActiveSetCpichEcNoComposer();
        }

        private void OnHiSiliconGuWcdmaServingActiveNeighboringCellsInd(HiSiliconGuWcdmaServingActiveNeighboringCellsInd msg)
        {
            bool anyCellFound = false;
            if (msg.TryDecodeMessage() && LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
            {
                if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count > 0)
                {
                    // Every reported active cell is paired with the UARFCN of the first active-set
                    // entry, since the message supplies only scrambling codes.
                    Uarfcn foundUarfcn = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0].Uarfcn;
                    var localLatestValues = new Dictionary<WcdmaUarfcnScramblingCode, EcNo>();

                    // The body runs once, because foundUarfcn is set to null at its end.
                    while (foundUarfcn != null)
                    {
                        foreach (IeWasReportCellList activeCell in msg.ArrayReportActiveCell)
                        {
                            var psc = new ScramblingCode((short)activeCell.CellPsc);
                            var wusc = new WcdmaUarfcnScramblingCode(foundUarfcn, psc);
                            // if we found a cell on some specific frequency we can have a value
                            anyCellFound = true;
                            // The raw value is divided by 8 to give dB, so a raw -96 becomes -12
                            // dB; a repeated scrambling code keeps the last reported value.
                            localLatestValues[wusc] = new EcNo(activeCell.CpichEcNo / 8.0, Unit.dB);
                        }
                        foundUarfcn = null;
                    }

                    // An indication with no active cells keeps the previous map and pending flag
                    // unchanged.
                    if (anyCellFound)
                    {
                        latestValues = localLatestValues;
                        UpdateOnFinalCompose = true;
                    }
                }
            }
        }
    }
}
