/*
 * Builds the sorted list of downlink RLC radio bearer IDs from the LG RLC receive configuration.
 * Each decoded message converts the RbId of every RxConfigParam item with
 * Utility.ConvertToEpsRlcRadioBearerId. A non-empty list is sorted and passed to CreateIfChanged.
 * A message with no items calls CreateOutOfContext instead. The mode composer in the same
 * namespace requires this result to be in context before it emits anything.
 */
namespace NORRIRA.Refinement.LG
{
    using System;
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
    /// The receive configuration is the only message dependency; uplink uses the transmit
    /// configuration instead.
    /// </summary>
    [ComposerDependency(IRepository.MessageIdentity.LGLteRlcRxConfiguration)]
    [ComposerProducerIdentity(IRepository.ProducerIdentity.TM500)]
    public class EpsRlcRadioBearerIdDownlinkComposer : NORRIRA.Refinement.Shared.EpsRlcRadioBearerIdDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // One LG receiver is registered, with BaseComposerTask kept as a further alternative.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<LGLteRlcRxConfiguration>(
                msg => msg.IsMessage(MessageIdentity.LGLteRlcRxConfiguration),
                OnLGLteRlcRxConfigurationMessage),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRlcRadioBearerIdDownlinkComposer();
        }

        private void OnLGLteRlcRxConfigurationMessage(LGLteRlcRxConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A new list is built per message, so nothing carries over from earlier
                // configurations.
                List<EpsRlcRadioBearerId> rlcRadioBearerIds = new List<EpsRlcRadioBearerId>();

                foreach (IeRxConfigParamItem item in msg.RxConfigParam)
                {
                    // Duplicate RbIds are kept, so a bearer listed twice appears twice.
                    rlcRadioBearerIds.Add(Utility.ConvertToEpsRlcRadioBearerId(item.RbId));
                }

                if (rlcRadioBearerIds.Count > 0)
                {
                    // Sorting makes the result independent of item order; for example, items 3, 1
                    // and 2 become 1, 2 and 3.
                    rlcRadioBearerIds.Sort();
                    
                    CreateIfChanged(msg.UtcTime, rlcRadioBearerIds);
                }
                else
                {
                    // An empty configuration marks the bearer set out of context instead of
                    // reporting an empty list.
                    CreateOutOfContext(msg.UtcTime);
                }     
            }
        }
    }
}
