/*
 * Produces per-cell RSRP diversity values from Quavilor LPHY cell search info responses, alongside
 * the shared task. The handler decodes the response and drops it when it describes the current
 * serving cell. It then collects the four receive-path RSRP values and stores them for the
 * reported cell id through UpdateCurrentValue.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor.Neighbor
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Quavilor_RefinementProducer)]
    [ComposerDependency(MessageIdentities.QUAVILOR_LPHY_CELL_SEARCH_INFO_SETRSP)]
    public class EpsNeighborRsrpDiversityComposer : Shared.EpsNeighborRsrpDiversityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,
                ComposerTaskBuilder.Receive<QuavilorLphyCellSearchInfoMessage>(
                    msg => msg.IsMessage((MessageIdentity)MessageIdentities.QUAVILOR_LPHY_CELL_SEARCH_INFO_SETRSP),
                    this.OnQuavilorLphyCellSearchInfoMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsNeighborRsrpDiversityComposer();
        }

        private void OnQuavilorLphyCellSearchInfoMessage(QuavilorLphyCellSearchInfoMessage msg)
        {
            if (!msg.TryDecodeMessage()) return;

            // A report whose CellId equals the serving identity, read with ToInt32(1), is dropped,
            // so only other cells get values. With no serving identity in context, every decoded
            // report is used.
            if (this.LatestEpsServingCellIdentity.IsNotNullAndInContext())
            {
                var latestCid = this.LatestEpsServingCellIdentity.ToInt32(1);

                if (latestCid == msg.CellId) return;
            }

            // The Rx0 to Rx3 order is kept in the list passed to CreateMultipleRxBySingleTx.
            var epsRsrpList = new List<EpsRsrp>
            {
                msg.Rx0.Rsrp,
                msg.Rx1.Rsrp,
                msg.Rx2.Rsrp,
                msg.Rx3.Rsrp
            };

            this.UpdateCurrentValue(msg.CellId, EpsRsrpDiversity.CreateMultipleRxBySingleTx(epsRsrpList));
        }
    }
}
