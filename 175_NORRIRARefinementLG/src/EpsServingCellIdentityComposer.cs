/*
 * Tracks the LTE serving cell's physical cell identity for LG devices from three message kinds
 * received besides the shared task: cell reselection, handover history and neighbour cell lists.
 * Each handler decodes its message and passes the message time with a cell id to CreateIfChanged
 * from the shared base. Reselection supplies the new physical cell id, and handover history
 * supplies the target cell of a successful handover. The neighbour list supplies any entry marked
 * as serving.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG {
    [ComposerDependency(MessageIdentity.LGLteCellReselection)]
    [ComposerDependency(MessageIdentity.LGLteHandoverHistory)]
    [ComposerDependency(MessageIdentity.LGLteNeighborCellList2)]
    [ComposerProducerIdentity(ProducerIdentity.LGNetwork)]
    public class EpsServingCellIdentityComposer : Shared.EpsServingCellIdentityComposer {
        protected override IComposerTask OnActivate() {
            return
                ComposerTaskBuilder.Choice(SharedComposerTask,
                    ComposerTaskBuilder.Receive<LGLteCellReselection>(msg => msg.IsMessage(MessageIdentity.LGLteCellReselection),
                        OnLGLteCellReselection),
                    ComposerTaskBuilder.Receive<LGLteHandoverHistory>(msg => msg.IsMessage(MessageIdentity.LGLteHandoverHistory),
                        OnLGLteHandoverHistory),
                    ComposerTaskBuilder.Receive<LGLteNeighborCellList2>(
                        msg => msg.IsMessage(MessageIdentity.LGLteNeighborCellList2), OnLGLteNeighborCellList2));
        }

        protected override IComposer OnCreateDefault() {
            return new EpsServingCellIdentityComposer();
        }

        private void OnLGLteCellReselection(LGLteCellReselection msg) {
            if (msg.TryDecodeMessage()) {
                // The physical cell id is cast to int to match the CreateIfChanged parameter.
                CreateIfChanged(msg.UtcTime, (int)msg.NewPhysicalCellId);
            }
        }

        private void OnLGLteNeighborCellList2(LGLteNeighborCellList2 msg) {
            // The intra-frequency cell list is optional, and when it is null the message is
            // ignored entirely.
            if (msg.TryDecodeMessage() && msg.OptionalIntraFrequencyCellList != null) {
                for (var index = 0; index < msg.OptionalIntraFrequencyCellList.IntraCellInfo.Count; index++) {
                    var intraCellInfo = msg.OptionalIntraFrequencyCellList.IntraCellInfo[index];
                    // Every entry typed Serving is passed on in list order. Neighbour entries of
                    // other types are skipped.
                    if (intraCellInfo.IntraCellType == CellType.Serving) {
                        CreateIfChanged(msg.UtcTime, intraCellInfo.CellId);
                    }
                }
            }
        }


        private void OnLGLteHandoverHistory(LGLteHandoverHistory msg) {
            // Only a successful handover reports its target cell; any other result leaves the
            // identity as it was.
            if (msg.TryDecodeMessage() && msg.Result == HandoverResult.SUCCESS) {
                CreateIfChanged(msg.UtcTime, msg.TargetCellPhysicalIdentity);
            }
        }
    }
}
