/*
 * Converts the HiSilicon GU GSM serving and neighbor cells indication into the GSM neighbor cell
 * list kept by the shared base composer. After a successful decode, the handler erases all
 * previous state and builds a BA list from the neighbor entries that are not the serving cell. It
 * passes that list to CellList, then writes C1, C2, C31, C32 and signal strength per ARFCN and
 * creates the information elements. A missing or empty neighbor list, a handover in progress, or a
 * list holding only the serving cell instead produces an out-of-context GSM neighbor element. The
 * constants give the inclusive ranges outside which readings become invalid markers.
 */
using System;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.HiSilicon.Neighbor
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HISILICON_CUSTOM_IND_GU_GSM_SRV_AND_NBR_CELLS_INFO)]
    public class GsmNeighborComposer : Shared.GsmNeighborComposer
    {
        #region Protected methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    BaseComposerTask,
                    ComposerTaskBuilder.Receive<HiSiliconGuGsmServingAndNeighborCellsInfo>(msg => msg.IsMessage(MessageIdentity.HISILICON_CUSTOM_IND_GU_GSM_SRV_AND_NBR_CELLS_INFO), OnHiSiliconGuGsmServingAndNeighborCellsInfo)
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmNeighborComposer();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Inclusive range for RxLevel; a reading outside it is stored as
        /// GsmSignalStrength.InvalidValue.
        /// </summary>
        private const int RxLevMin = -120;
        private const int RxLevMax = -10;
        private const int CellBsicMin = 0;
        /// <summary>
        /// Upper bound for BSIC: the handler accepts values from 1 to 63 and marks 0 or any larger
        /// value as invalid.
        /// </summary>
        private const int CellBsicMax = 63;
        /// <summary>
        /// Inclusive range shared by C1, C2, C31 and C32; a value outside it is stored as
        /// Int16.MinValue.
        /// </summary>
        private const int NeighborPathlossMin = -127;
        private const int NeighborPathlossMax = 127;
        private void OnHiSiliconGuGsmServingAndNeighborCellsInfo(HiSiliconGuGsmServingAndNeighborCellsInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                Collection<GsmNeighborCell> gsmNeighborCells = new Collection<GsmNeighborCell>();
                // With no serving cell, both values become UInt16.MaxValue, so the filter below
                // drops a neighbor only if its ARFCN and BSIC are both that value.
                ushort arfcnForServingCell = msg.ServingCell == null ? UInt16.MaxValue : msg.ServingCell.BcchArfcn;
                ushort bsicForServingCell = msg.ServingCell == null ? UInt16.MaxValue : msg.ServingCell.Bsic;

                // Runs before every branch below, so each outcome starts from an empty state,
                // whether it rebuilds the list or reports out of context.
                EraseAll();

                if (msg.NeighborCells != null)
                {
                    if (msg.NeighborCellCount > 0)
                    {
                        if (!HandoverInProgress)
                        {
                            foreach (var item in msg.NeighborCells)
                            {
                                // A neighbor is excluded only when both ARFCN and BSIC match the
                                // serving cell; a neighbor with the same ARFCN but a different
                                // BSIC is kept.
                                if (item.BcchArfcn != arfcnForServingCell || item.Bsic != bsicForServingCell)
                                {
                                    GsmNeighborCell neighborCell = new GsmNeighborCell();
                                    neighborCell.Arfcn = new GsmArfcn((short)item.BcchArfcn);

                                    // For example, BSIC 12 is stored, while 0 and 64 both become
                                    // GsmBsic.InvalidValue.
                                    if (item.Bsic > 0 && item.Bsic <= CellBsicMax)
                                    {
                                        neighborCell.Bsic = new GsmBsic((byte)item.Bsic);
                                    }
                                    else
                                    {
                                        neighborCell.Bsic = GsmBsic.InvalidValue;
                                    }

                                    neighborCell.Band = HiSiliconUtility.CreateGsmBand((byte)item.FrequencyBand);
                                    gsmNeighborCells.Add(neighborCell);
                                }
                            }

                            if (gsmNeighborCells.Count > 0)
                            {
                                // The BA list is set first; the updates below then address its
                                // entries by ARFCN.
                                this.CellList.UpdateFromNewBaList(gsmNeighborCells);

                                // This second pass walks every reported entry again, including any
                                // entry filtered out above as the serving cell.
                                foreach (var item in msg.NeighborCells)
                                {
                                    GsmArfcn arfcn = new GsmArfcn((short)item.BcchArfcn);

                                    // For example, C1 = 130 falls outside -127..127 and is stored
                                    // as Int16.MinValue, while C1 = -40 is stored as is; C2, C31
                                    // and C32 follow the same rule.
                                    if(item.C1 >= NeighborPathlossMin && item.C1 <= NeighborPathlossMax)
                                    {
                                        this.CellList.UpdateC1ByArfcn(item.C1, arfcn);
                                    }
                                    else
                                    {
                                        this.CellList.UpdateC1ByArfcn(Int16.MinValue, arfcn);
                                    }

                                    if (item.C2 >= NeighborPathlossMin && item.C2 <= NeighborPathlossMax)
                                    {
                                        this.CellList.UpdateC2ByArfcn(item.C2, arfcn);
                                    }
                                    else
                                    {
                                        this.CellList.UpdateC2ByArfcn(Int16.MinValue, arfcn);
                                    }

                                    if (item.C31 >= NeighborPathlossMin && item.C31 <= NeighborPathlossMax)
                                    {
                                        this.CellList.UpdateC31ByArfcn(item.C31, arfcn);
                                    }
                                    else
                                    {
                                        this.CellList.UpdateC31ByArfcn(Int16.MinValue, arfcn);
                                    }

                                    if (item.C32 >= NeighborPathlossMin && item.C32 <= NeighborPathlossMax)
                                    {
                                        this.CellList.UpdateC32ByArfcn(item.C32, arfcn);
                                    }
                                    else
                                    {
                                        this.CellList.UpdateC32ByArfcn(Int16.MinValue, arfcn);
                                    }

                                    // For example, RxLevel -75 is stored, while -5 or -121 becomes
                                    // GsmSignalStrength.InvalidValue.
                                    if(item.RxLevel >= RxLevMin && item.RxLevel <= RxLevMax)
                                    {
                                        this.CellList.UpdateSignalStrengthByArfcn(new GsmSignalStrength(item.RxLevel), arfcn);
                                    }
                                    else
                                    {
                                        this.CellList.UpdateSignalStrengthByArfcn(GsmSignalStrength.InvalidValue, arfcn);
                                    }
                                }

                                // Built only after all per-ARFCN values are written, stamped with
                                // the message time.
                                CreateInformationElements(msg.UtcTime);
                            }
                            else
                            {
                                // Reached when every reported neighbor matched the serving cell,
                                // so there is nothing to report.
                                EraseAll();
                                CreateGsmNeighborOutOfContext(msg.UtcTime);
                            }
                        }
                        else
                        {
                            // While a handover is in progress, the neighbor list is not rebuilt
                            // and the element is out of context.
                            CreateGsmNeighborOutOfContext(msg.UtcTime);
                        }
                    }
                    else
                    {    
                        CreateGsmNeighborOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    CreateGsmNeighborOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion
    }
}
