/*
 * Turns Qualcomm LTE RRC eMBMS bearer list messages into bearer-deactivated events. Activation
 * registers a receiver for only that message identity. Each received message is decoded, and if at
 * least one bearer in it carries the deactivated action, Create is called once with the message's
 * UTC time.
 */
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Qualcomm.Events.Misc
{
    [ComposerDependency(MessageIdentity.QCOMM_LTE_RRC_EMBMS_BEARER_LIST)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public sealed class EpsEmbmsBearerDeactivatedComposer : NORRIRA.InformationElement.EpsEmbmsBearerDeactivatedComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommLteRrcEmbmsBearerInfoList>(
                    msg => msg.IsMessage(MessageIdentity.QCOMM_LTE_RRC_EMBMS_BEARER_LIST),
                    OnQualcommLteRrcEmbmsBearerInfoList));
        }
        
        protected override IComposer OnCreateDefault()
            => new EpsEmbmsBearerDeactivatedComposer();
        
        private void OnQualcommLteRrcEmbmsBearerInfoList(QualcommLteRrcEmbmsBearerInfoList msg)
        {
            // A message that fails to decode is dropped without producing anything.
            if (msg.TryDecodeMessage())
            {
                // Any stops at the first deactivated entry, so a list with several deactivated
                // bearers still yields one Create call, and an empty list yields none.
                var hasDeactivatedBearer = msg.BearerData.Any(item => item.BearerAction == EmbmsBearerInfoListBearerAction.BearerDeactivated);
                if (hasDeactivatedBearer)
                {
                    Create(msg.UtcTime);
                }
            }
        }
    }
}
