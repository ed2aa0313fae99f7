/*
 * Feeds the LTE serving cell's RRC cell identity from LG serving cell information messages, in
 * addition to the base task. The decoded global cell id is cast to int and wrapped in an
 * RrcCellIdentity. Only when that identity reports itself valid is it passed to UpdateValue, so an
 * invalid id leaves the current value as it is.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG {
    [ComposerDependency(MessageIdentity.LGLteServingCellInformation)]
    [ComposerProducerIdentity(ProducerIdentity.LGNetwork)]

    public class EpsServingCellRrcCellIdentityComposer : Shared.EpsServingCellRrcCellIdentityComposer {
        protected override IComposerTask OnActivate() {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<LGLteServingCellInformation>(
                        msg => msg.IsMessage(MessageIdentity.LGLteServingCellInformation), OnLgLteServingCellInformation),
                    BaseComposerTask);
        }

        protected override IComposer OnCreateDefault() {
            return new EpsServingCellRrcCellIdentityComposer();
        }

        private void OnLgLteServingCellInformation(LGLteServingCellInformation msg) {
            if (msg.TryDecodeMessage()) {
                // The cast to int happens before validation, so IsValid judges the converted
                // value.
                var rrcCellIdentity = new RrcCellIdentity((int)msg.GlobalCellId);
                if (rrcCellIdentity.IsValid) {
                    UpdateValue(new RrcCellIdentity((int)msg.GlobalCellId));
                }
            }
        }
    }
}
