/*
 * Maps each downlink RLC radio bearer ID to its RLC mode from the LG receive configuration. A
 * message is used only if it decodes and LatestEpsRlcRadioBearerIdDownlink is non-null and in
 * context. The ID composer must therefore already have produced a bearer list. Each RxConfigParam
 * item converts its RbId and Mode through Utility into one dictionary entry. The whole dictionary
 * goes to CreateIfChangedFromDictionary.
 */
namespace NORRIRA.Refinement.LG
{
    using System.Collections.Generic;
    using System.Text;
    using Microsoft.Practices.Unity;
    using Refinement = NORRIRA.Domain.Refinement;
    using Internal = NORRIRA.InformationElement.Internal;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using IRepository = NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.InformationElement.Event;
    using LowLevelData = NORRIRA.InformationElement.LowLevelData;

    
    /// <summary>
    /// Shares its input message with the downlink bearer ID composer.
    /// </summary>
    [ComposerDependency(IRepository.MessageIdentity.LGLteRlcRxConfiguration)]
    [ComposerProducerIdentity(IRepository.ProducerIdentity.TM500)]
    public class EpsRlcRadioBearerModeDownlinkComposer : NORRIRA.Refinement.Shared.EpsRlcRadioBearerModeDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The receive configuration receiver is offered, with BaseComposerTask kept as a
            // further alternative.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<LGLteRlcRxConfiguration>(
                msg => msg.IsMessage(MessageIdentity.LGLteRlcRxConfiguration),
                OnLGLteRlcRxConfigurationMessage),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRlcRadioBearerModeDownlinkComposer();
        }

        private void OnLGLteRlcRxConfigurationMessage(LGLteRlcRxConfiguration msg)
        {
            // The && short-circuits, so the bearer ID check runs only after a successful decode,
            // and an out-of-context ID list drops the message.
            if (msg.TryDecodeMessage() && LatestEpsRlcRadioBearerIdDownlink.IsNotNullAndInContext())
            {
                Dictionary<EpsRlcRadioBearerId, EpsRlcRadioBearerMode> rlcRadioBearerIdsModes = new Dictionary<EpsRlcRadioBearerId, EpsRlcRadioBearerMode>();

                foreach (IeRxConfigParamItem item in msg.RxConfigParam)
                {
                    // Indexer assignment lets a repeated RbId overwrite the earlier mode instead
                    // of throwing; the last item wins.
                    rlcRadioBearerIdsModes[Utility.ConvertToEpsRlcRadioBearerId(item.RbId)] = Utility.ConvertRlcMode(item.Mode);
                }

                // Unlike the ID composers, an empty configuration still passes an empty dictionary
                // rather than going out of context.
                CreateIfChangedFromDictionary(msg.UtcTime, rlcRadioBearerIdsModes);
            }
        }
    }
}
