/*
 * Produces serving cell RSRP samples for the LTE_LG producer from LGLteNeighborCellList2 messages,
 * reading the value from the first intra-frequency entry marked as serving. Samples are created
 * only while the inherited LatestEpsServingCellIdentity is set and in context; every other input
 * goes to BaseComposerTask.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Event;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerDependency(MessageIdentity.LGLteNeighborCellList2)]
    [ComposerProducerIdentity(ProducerIdentity.LTE_LG)]
    public class EpsServingCellRsrpComposer : Shared.EpsServingCellRsrpComposer
    {
        public EpsServingCellRsrpComposer() { }

        #region Private message handling methods

        protected override IComposerTask OnActivate()
        {
            // Choice tries the neighbour-list receiver or falls back to the base task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<LGLteNeighborCellList2>(
                    (msg) => msg.IsMessage(MessageIdentity.LGLteNeighborCellList2),
                    OnLGLteNeighborCellList2Message),
                BaseComposerTask
              );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrpComposer();
        }

        private void OnLGLteNeighborCellList2Message(LGLteNeighborCellList2 msg)
        {
            // Decoding must succeed and a serving cell identity must be known and in context,
            // otherwise the measurement is discarded.
            if (msg.TryDecodeMessage() &&
                LatestEpsServingCellIdentity.IsNotNullAndInContext())
            {
                // The intra-frequency list is optional; without it the message yields no RSRP.
                if (msg.OptionalIntraFrequencyCellList != null)
                {
                    foreach (var intra in msg.OptionalIntraFrequencyCellList.IntraCellInfo)
                    {
                        if (intra.IntraCellType == CellType.Serving)
                        {
                            // Create, not CreateIfChanged, so each qualifying message adds a
                            // sample even when the value repeats; the break limits it to one per
                            // message.
                            Create(msg.UtcTime, new EpsRsrp(intra.Rsrp));
                            break;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
