/*
 * Keeps the inherited GSM neighbor cell list current from two Qualcomm messages and emits
 * information elements after each one that decodes. The BA list message rebuilds the list and then
 * fills band, BSIC, C values and signal strength by position in that list. The reselection
 * measurement updates C1, C2, C31, C32 and signal strength by ARFCN. CellList is the state both
 * handlers share, so each message's output reflects values left by earlier ones of either kind.
 */
namespace NORRIRA.Refinement.Qualcomm.Neighbor
{
    using System;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Qualcomm.Utility;
    using NORRIRA.Refinement.Utility;

    [ComposerDependency(MessageIdentity.QualcommGrrCellReselectionMeasurement)]
    [ComposerDependency(MessageIdentity.QualcommGsmSurroundedCellBaList)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class GsmNeighborComposer : Shared.GsmNeighborComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommGsmSurroundedCellBaList>(
                    (IIdentifiable msg) =>
                    {
                        return msg.IsMessage(MessageIdentity.QualcommGsmSurroundedCellBaList);
                    },
                    this.OnSurroundedCellBaListMessage),
                ComposerTaskBuilder.Receive<QualcommGrrCellReselectionMeasurement>(
                    (IIdentifiable msg) =>
                    {
                        return msg.IsMessage(MessageIdentity.QualcommGrrCellReselectionMeasurement);
                    },
                    this.OnCellReselectionMeasurementMessage),
                base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmNeighborComposer();
        }

        private void OnSurroundedCellBaListMessage(QualcommGsmSurroundedCellBaList msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The first pass builds entries carrying only ARFCN and band, which become the new
                // BA list.
                Collection<GsmNeighborCell> cells = new Collection<GsmNeighborCell>();
                foreach (IeN_CellInfo ie in msg.N_CellInfo_array)
                {
                    GsmNeighborCell cell = new GsmNeighborCell();

                    cell.Arfcn = new GsmArfcn((Int16)ie.arfcn.channelNumber);
                    
                    cell.Band = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.CreateBand(ie.arfcn.band);

                    cells.Add(cell);
                }

                // This must run before the second loop, because the BaListOrder updates address
                // cells by the index i, which counts entries in the same message order.
                base.CellList.UpdateFromNewBaList(cells);

                int i = default(int);
                foreach (IeN_CellInfo ie in msg.N_CellInfo_array)
                {
                    GsmArfcn arfcn = new GsmArfcn((Int16)ie.arfcn.channelNumber);
                    // Band is applied again by ARFCN on the updated list.
                    base.CellList.UpdateBandByArfcn(NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.CreateBand(ie.arfcn.band), arfcn);

                    // A nonzero BsicKnown means the message carries a usable BSIC for this
                    // position.
                    if (ie.BsicKnown != 0)
                    {
                        GsmBsic bsic = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.CreateBsic(ie.Bsic);
                        base.CellList.UpdateBsicInBaListOrder(bsic, i);
                    }
                    else
                    {
                        // Without a known BSIC, the position gets the invalid BSIC and
                        // Int16.MinValue for C1, C2, C31 and C32. This overwrites any values a
                        // reselection measurement set earlier.
                        base.CellList.UpdateBsicInBaListOrder(GsmBsic.InvalidValue, i);
                        base.CellList.UpdateC1InBaListOrder(Int16.MinValue, i);
                        base.CellList.UpdateC2InBaListOrder(Int16.MinValue, i);
                        base.CellList.UpdateC31InBaListOrder(Int16.MinValue, i);
                        base.CellList.UpdateC32InBaListOrder(Int16.MinValue, i);
                    }

                    // Divided by 16 in floating point, then narrowed by the cast, which truncates
                    // toward zero. For example, 1600 gives 100 and -1608 gives -100.5, which
                    // becomes -100.
                    double rxlevel = (double)ie.RxPwr.value / 16;
                    base.CellList.UpdateSignalStrengthInBaListOrder((Int16)rxlevel, i);

                    i++;
                }

                // Emitted once, after every position has been updated.
                this.CreateInformationElements(msg.UtcTime);
            }
        }

        private void OnCellReselectionMeasurementMessage(QualcommGrrCellReselectionMeasurement msg)
        {
            if (msg.TryDecodeMessage())
            {
                // There is no index here, since each neighbor is matched by its BCCH ARFCN.
                foreach (IeNeighborCell ie in msg.NeighborCell_array)
                {
                    GsmArfcn arfcn = new GsmArfcn((Int16)ie.BcchArfcn.channelNumber);

                    // Each C value passes through ConvertCxValue before being stored.
                    base.CellList.UpdateC1ByArfcn(
                        NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertCxValue(ie.C1), arfcn);

                    base.CellList.UpdateC2ByArfcn(
                        NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertCxValue(ie.C2), arfcn);

                    base.CellList.UpdateC31ByArfcn(
                        NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertCxValue(ie.C31), arfcn);

                    base.CellList.UpdateC32ByArfcn(
                        NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertCxValue(ie.C32), arfcn);

                    // Signal strength here comes from CreateSignalStrength on RxLevAverage, not
                    // the divide-by-16 used for the BA list.
                    base.CellList.UpdateSignalStrengthByArfcn(
                        NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.CreateSignalStrength(ie.RxLevAverage), arfcn);

                }

                // Emitted after all reported neighbors are applied.
                this.CreateInformationElements(msg.UtcTime);
            }
        }
    }
}
