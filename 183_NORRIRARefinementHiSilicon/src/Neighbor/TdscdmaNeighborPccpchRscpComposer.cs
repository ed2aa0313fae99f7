/*
 * Builds the list of TD-SCDMA neighbour P-CCPCH RSCP values from HiSilicon UE TDS measurement
 * messages, with that receiver listed ahead of the inherited shared task. In each message's cell
 * list the first entry is skipped and entries with a zero cell id are dropped. Measured RSCP
 * values are stored per cell id in a dictionary that lives as long as the composer instance. That
 * history lets a later message reuse a cell's last RSCP when its current reading equals -116.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Neighbor;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using ActiveSet = NORRIRA.InformationElement.ActiveSet;
using System.Linq;

namespace NORRIRA.Refinement.HiSilicon.Neighbor
{
    //Composer the Tdscdma Neighbor Pccp Ch Rscp IE base on HiSilicon UeTdsUeMeasInfo
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSilicon_UeTdsUeMeasInfo)]
    [ComposerDependency(InformationElementIdentity.Tdscdma_Active_Pccpch_RSCP)]
    public class TdscdmaNeighborPccpchRscpComposer : NORRIRA.Refinement.Shared.TdscdmaNeighborPccpchRscpComposer
    {
        /// <summary>
        /// Maps each cell id to the last RSCP accepted for it, and is cleared only when a message
        /// has fewer than two cells.
        /// </summary>
        private Dictionary<int, ReceivedSignalCodePower> previousNeighborList = new Dictionary<int, ReceivedSignalCodePower>();
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsUeMeasInfo>(msg => msg.IsMessage(MessageIdentity.HiSilicon_UeTdsUeMeasInfo), OnHiSiliconUeTdsUeMeasInfo),
                SharedComposerTask);
        }
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaNeighborPccpchRscpComposer();
        }

        private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // With zero or one entry there is at most the current cell and no neighbour, so the
            // point is out of context and the history is discarded.
            if (msg.astCellInfo.Count < 2)
            {
                //Out of Context
                CreateOutOfContext(msg.UtcTime);
                previousNeighborList.Clear();
                return;
            }

            List<ReceivedSignalCodePower> neighbourList = new List<ReceivedSignalCodePower>();
            // Only the first 32 entries are read, so at most 31 neighbours are reported; for
            // example, 40 entries give indices 1 to 31.
            int numNeightCell = msg.astCellInfo.Count > 32 ? 32 : msg.astCellInfo.Count;

            //The first record is the current cell, ignore this record
            for (int i = 1; i < numNeightCell; ++i)
            {
                if (msg.astCellInfo[i].usCellId > 0)
                {
                    // Example: with history 7 → -90 dBm, an entry for cell 7 at -116 yields -90
                    // dBm, while cell 9 at -116 with no history yields InvalidValue, and neither
                    // case updates the history.
                    if (msg.astCellInfo[i].sRscp == -116)
                    {
                        if (previousNeighborList.ContainsKey((int)msg.astCellInfo[i].usCellId))
                        {
                            neighbourList.Add(previousNeighborList[(int)msg.astCellInfo[i].usCellId]);
                        }
                        else
                        {
                            neighbourList.Add(ReceivedSignalCodePower.InvalidValue);
                        }
                    }
                    else
                    {
                        neighbourList.Add(new ReceivedSignalCodePower(msg.astCellInfo[i].sRscp, Unit.dBm));

                        //Store for future use
                        previousNeighborList[(int)msg.astCellInfo[i].usCellId] = new ReceivedSignalCodePower(msg.astCellInfo[i].sRscp, Unit.dBm);
                    }
                }
            }

            // If every neighbour entry has cell id 0, nothing is created and the history is left
            // as it was.
            if (neighbourList.Count > 0)
            {
                Create(msg.UtcTime, neighbourList);
            }
        }
    }
}
