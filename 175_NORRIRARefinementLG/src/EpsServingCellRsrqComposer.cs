/*
 * Produces serving cell RSRQ samples for the LTE_LG producer from LGLteNeighborCellList2 messages,
 * taking the first intra-frequency entry marked as serving. Nothing is created unless the
 * inherited LatestEpsServingCellIdentity is set and in context; other inputs go to
 * BaseComposerTask.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LTE_LG)]
    [ComposerDependency(MessageIdentity.LGLteNeighborCellList2)]
    public class EpsServingCellRsrqComposer : Shared.EpsServingCellRsrqComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<LGLteNeighborCellList2>(
                    (msg) => msg.IsMessage(MessageIdentity.LGLteNeighborCellList2),
                    OnLGLteNeighborCellList2Message),
                BaseComposerTask
              );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrqComposer();
        }

        private void OnLGLteNeighborCellList2Message(LGLteNeighborCellList2 msg)
        {
            // A failed decode or an unknown or out-of-context serving cell identity drops the
            // message.
            if (msg.TryDecodeMessage() &&
                LatestEpsServingCellIdentity.IsNotNullAndInContext())
            {
                // No intra-frequency list means no RSRQ from this message.
                if (msg.OptionalIntraFrequencyCellList != null)
                {
                    foreach (var intra in msg.OptionalIntraFrequencyCellList.IntraCellInfo)
                    {
                        if (intra.IntraCellType == CellType.Serving)
                        {
                            // Unconditional Create emits one sample per qualifying message,
                            // repeated values included; break stops at the first serving entry.
                            Create(msg.UtcTime, new EpsRsrq(intra.Rsrq));
                            break;
                        }
                    }
                }
            }
        }
    }
}
