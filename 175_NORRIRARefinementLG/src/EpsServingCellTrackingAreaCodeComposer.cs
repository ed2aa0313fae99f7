/*
 * Keeps the LTE serving cell's tracking area code for LG devices. The code comes from two messages
 * received alongside the shared task: NAS system information for the current cell, and serving
 * cell information. Both handlers decode the message, then use IsLte to check that the latest
 * radio technology is present, in context and LTE. Only then is the tracking area code cast to int
 * and passed to UpdateValue.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG {
    [ComposerDependency(MessageIdentity.LGLteNasSystemInformationCurrentCell)]
    [ComposerDependency(MessageIdentity.LGLteServingCellInformation)]
    [ComposerProducerIdentity(ProducerIdentity.LGNetwork)]
    public class EpsServingCellTrackingAreaCodeComposer : Shared.EpsServingCellTrackingAreaCodeComposer {
        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(SharedComposerTask,
                ComposerTaskBuilder.Receive<LGLteNasSystemInformationCurrentCell>(
                    msg => msg.IsMessage(MessageIdentity.LGLteNasSystemInformationCurrentCell),
                    OnLGLteNasSystemInformationCurrentCell),
                ComposerTaskBuilder.Receive<LGLteServingCellInformation>(
                    msg => msg.IsMessage(MessageIdentity.LGLteServingCellInformation),
                    OnLGLteServingCellInformation));
        }

        protected override IComposer OnCreateDefault() {
            return new EpsServingCellTrackingAreaCodeComposer();
        }

        private void OnLGLteNasSystemInformationCurrentCell(LGLteNasSystemInformationCurrentCell msg) {
            if (msg.TryDecodeMessage()) {
                // A TAC that arrives while the device is on another technology, or before any
                // radio technology is known, is dropped.
                if (IsLte()) {
                    UpdateValue((int)msg.Tac);
                }
            }
        }

        private void OnLGLteServingCellInformation(LGLteServingCellInformation msg) {
            if (msg.TryDecodeMessage()) {
                // Same guard as the NAS handler, so both sources obey one rule for when a TAC is
                // accepted.
                if (IsLte()) {
                    UpdateValue((int)msg.Tac);
                }
            }
        }

        /// <summary>
        /// Returns false when the radio technology element is null or out of context, so an
        /// out-of-context LTE value does not count as LTE.
        /// </summary>
        private bool IsLte() {
            return Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestRadioTechnology) &&
                         this.LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Lte;
        }
    }
}
