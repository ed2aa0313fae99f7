/*
 * Builds the list of TD-SCDMA neighbour UARFCNs from the same HiSilicon UE TDS measurement
 * message, with that receiver listed before the inherited shared task in the choice. It keeps no
 * state between messages. Each decoded message yields either a fresh list for CreateIfChanged or
 * an out-of-context point.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.Neighbor
{
    //Composer the Tdscdma Neighbor Uarfcn ie base on HiSilicon UeTdsUeMeasInfo
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSilicon_UeTdsUeMeasInfo)]
    public class TdscdmaNeighborUarfcnComposer : NORRIRA.Refinement.Shared.TdscdmaNeighborUarfcnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsUeMeasInfo>(msg => msg.IsMessage(MessageIdentity.HiSilicon_UeTdsUeMeasInfo), OnHiSiliconUeTdsUeMeasInfo),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaNeighborUarfcnComposer();
        }

        private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Fewer than two entries leave no neighbour once the first entry is skipped, and the
            // PCCPCH RSCP composer treats this case the same way.
            if (msg.astCellInfo.Count < 2)
            {
                //Out of Context
                CreateOutOfContext(msg.UtcTime);
                return;
            }
            List<Uarfcn> uarfcns = new List<Uarfcn>();
            int numNeightCell = msg.astCellInfo.Count > 32 ? 32 : msg.astCellInfo.Count;
            // Index 0 is skipped and the scan stops at 32 entries, with the same cell id filter as
            // the RSCP composer, so the neighbour order matches that composer's list.
            for (int i = 1; i < numNeightCell; i++)
            {
                if (msg.astCellInfo[i].usCellId > 0)
                {
                     uarfcns.Add(new Uarfcn((short)msg.astCellInfo[i].usFreq));
                }
            }
            // Unlike the RSCP composer, a message whose neighbours all have cell id 0 still
            // produces an out-of-context point.
            if (uarfcns.Count > 0)
            {
                CreateIfChanged(msg.UtcTime, uarfcns);
            }
            else
            {
                //Out of Context
                CreateOutOfContext(msg.UtcTime);
                return;
            }
        }
    }
}
