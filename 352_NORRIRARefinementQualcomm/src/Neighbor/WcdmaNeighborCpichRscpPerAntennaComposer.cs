/*
 * Adds two Qualcomm messages to the shared WCDMA neighbor CPICH RSCP per-antenna composer. Both
 * handlers write into base.UarfcnScRscpDictionary, keyed by UARFCN and scrambling code. Each value
 * is a two-element list whose first slot holds the derived RSCP and whose second slot is always
 * ReceivedSignalCodePower.InvalidValue here. They then set base.UpdateOnFinalCompose, leaving the
 * base composer to produce output from the accumulated dictionary.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.Neighbor;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Qualcomm.Neighbor
{
    [ComposerProducerIdentity(ProducerIdentity.QUALCOMM)]
    [ComposerDependency((MessageIdentity)16726)]
    [ComposerDependency((MessageIdentity)16389)]
    public class WcdmaNeighborCpichRscpPerAntennaComposer : Shared.Neighbor.WcdmaNeighborCpichRscpPerAntennaComposer
    {
        private static Predicate<IIdentifiable> qualcommWcdmaCompressedModeInterFrequencyListSearchPredicate = (IIdentifiable msg) => msg.IsMessage((MessageIdentity)16726);

        private static Predicate<IIdentifiable> qualcommCellReselectionPredicate = (IIdentifiable msg) => msg.IsMessage((MessageIdentity)16389);

        protected override IComposerTask OnActivate()
        {
            // The base task is offered as one alternative alongside the two Qualcomm receivers.
            return ComposerTaskBuilder.Choice(base.BaseComposerTask, ComposerTaskBuilder.Receive(qualcommCellReselectionPredicate, (ComposerHandler<QualcommCellReselection>)OnQualcommCellReselection), ComposerTaskBuilder.Receive(qualcommWcdmaCompressedModeInterFrequencyListSearchPredicate, (ComposerHandler<QualcommWcdmaCompressedModeInterFrequencyListSearch>)OnQualcommWcdmaCompressedModeInterFrequencyListSearch));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaNeighborCpichRscpPerAntennaComposer();
        }

        private void OnQualcommWcdmaCompressedModeInterFrequencyListSearch(QualcommWcdmaCompressedModeInterFrequencyListSearch msg)
        {
            // An undecodable message or an empty task array leaves the dictionary and the update
            // flag untouched.
            if (!msg.TryDecodeMessage() || msg.AllTask.TaskArray.Count <= 0)
            {
                return;
            }
            // This flag ensures UpdateOnFinalCompose is raised only when at least one task with
            // CellSet 1 or 2 was written.
            bool flag = false;
            foreach (IeCompressedModeListSearchTask item in msg.AllTask.TaskArray)
            {
                // Tasks with any other CellSet value are skipped entirely.
                if (item.CellSet == 1 || item.CellSet == 2)
                {
                    // Every task in the message shares the message-level CarrierChanNum as its
                    // UARFCN, and only the scrambling code index varies.
                    WcdmaUarfcnScramblingCode key = new WcdmaUarfcnScramblingCode(new Uarfcn((short)msg.CarrierChanNum), new ScramblingCode((short)item.ScCodeIdx, true));
                    // RSCP is derived per task using the message's CarrierRssi, taken in dBm.
                    ReceivedSignalCodePower rscp = item.GetRscp(new ReceivedSignalStrength((double)msg.CarrierRssi, Unit.dBm));
                    flag = true;
                    // A null or invalid RSCP still writes the key, with both slots set to
                    // InvalidValue, which replaces any earlier measurement for that cell.
                    base.UarfcnScRscpDictionary[key] = ((rscp != null && rscp.IsValid) ? new List<ReceivedSignalCodePower>
                    {
                        rscp,
                        ReceivedSignalCodePower.InvalidValue
                    } : new List<ReceivedSignalCodePower>
                    {
                        ReceivedSignalCodePower.InvalidValue,
                        ReceivedSignalCodePower.InvalidValue
                    });
                }
            }
            if (flag)
            {
                base.UpdateOnFinalCompose = true;
            }
        }

        private void OnQualcommCellReselection(QualcommCellReselection msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Without an in-context base neighbor UARFCN/scrambling-code list, the reselection
            // data is ignored.
            if (!DomainInformationElement.IsNotNullAndInContext(base.LatestWcdmaNeighborUarfcnScramblingCode))
            {
                return;
            }
            foreach (IeQualcommCellReselectionWcdmaElement wcdmaCell in msg.WcdmaCellArray)
            {
                Uarfcn uarfcn = new Uarfcn((short)wcdmaCell.UARFCN);
                ScramblingCode scramblingCode = new ScramblingCode((short)wcdmaCell.PSC, false);
                WcdmaUarfcnScramblingCode key = new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode);
                // Each WCDMA cell overwrites any existing entry for its UARFCN/PSC key, using
                // CalculatedRscp as it stands.
                base.UarfcnScRscpDictionary[key] = new List<ReceivedSignalCodePower>
                {
                    wcdmaCell.CalculatedRscp,
                    ReceivedSignalCodePower.InvalidValue
                };
            }
            // This is set after decoding even when WcdmaCellArray is empty, unlike the
            // compressed-mode handler, which checks for written entries first.
            base.UpdateOnFinalCompose = true;
        }
    }
}
