/*
 * Builds a map from uplink RLC radio bearer ID to RLC mode out of LG TX configuration messages. It
 * passes the map with the message's UTC time to the base class through
 * CreateIfChangedFromDictionary. A message is used only when it decodes and the latest uplink
 * bearer ID set is not null and in context; otherwise it is ignored.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG {
    [ComposerDependency(MessageIdentity.LGLteRlcTxConfiguration)]
    [ComposerProducerIdentity(ProducerIdentity.LG)]
    public class EpsRlcRadioBearerModeUplinkComposer : NORRIRA.Refinement.Shared.EpsRlcRadioBearerModeUplinkComposer {

        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<LGLteRlcTxConfiguration>(msg => msg.IsMessage(MessageIdentity.LGLteRlcTxConfiguration), OnLGLteRlcTxConfigurationMessage),
                    this.BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault() {
            return new EpsRlcRadioBearerModeUplinkComposer();
        }

        private void OnLGLteRlcTxConfigurationMessage(LGLteRlcTxConfiguration msg) {
            if (!msg.TryDecodeMessage()) {
                return;
            }
            
            if (!this.LatestEpsRlcRadioBearerIdUplink.IsNotNullAndInContext()) {
                return;
            }

            // An empty TxConfigParam still produces an empty map, which is passed on. If a bearer
            // ID repeats, the last item's mode is the one kept.
            var modes = new Dictionary<EpsRlcRadioBearerId, EpsRlcRadioBearerMode>();

            foreach (var item in msg.TxConfigParam) {
                modes[Utility.ConvertToEpsRlcRadioBearerId(item.RbId)] = Utility.ConvertRlcMode(item.Mode);
            }

            this.CreateIfChangedFromDictionary(msg.UtcTime, modes);
        }
    }
}
