/*
 * Produces the sorted uplink RLC radio bearer ID list from the LG RLC transmit configuration,
 * mirroring the downlink composer. Each decoded message maps every TxConfigParam item's RbId
 * through Utility.ConvertToEpsRlcRadioBearerId. The resulting list, if non-empty, is sorted and
 * given to CreateIfChanged. Otherwise CreateOutOfContext is called at the message time. No state
 * is kept between messages.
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
    /// Depends only on the transmit configuration message.
    /// </summary>
    [ComposerDependency(IRepository.MessageIdentity.LGLteRlcTxConfiguration)]
    [ComposerProducerIdentity(IRepository.ProducerIdentity.TM500)]
    public class EpsRlcRadioBearerIdUplinkComposer : NORRIRA.Refinement.Shared.EpsRlcRadioBearerIdUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The transmit configuration receiver is offered, with BaseComposerTask kept as a
            // further alternative.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<LGLteRlcTxConfiguration>(
                    msg => msg.IsMessage(MessageIdentity.LGLteRlcTxConfiguration),
                    OnLGLteRlcTxConfigurationMessage),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRlcRadioBearerIdUplinkComposer();
        }

        private void OnLGLteRlcTxConfigurationMessage(LGLteRlcTxConfiguration msg)
        {
            // If decoding fails, nothing is created and the previous value stands.
            if(msg.TryDecodeMessage())
            {
                // A fresh list each time, so removed bearers disappear from the next result.
                List<EpsRlcRadioBearerId> rlcRadioBearerIds = new List<EpsRlcRadioBearerId>();

                foreach (IeTxConfigParamItem item in msg.TxConfigParam)
                {
                    // Duplicate RbIds are not collapsed and stay as separate entries.
                    rlcRadioBearerIds.Add(Utility.ConvertToEpsRlcRadioBearerId(item.RbId));
                }

                if (rlcRadioBearerIds.Count > 0)
                {
                    // Sorting first keeps the value stable when only item order differs between
                    // messages; for example, 5 and 2 become 2 and 5.
                    rlcRadioBearerIds.Sort();
                    CreateIfChanged(msg.UtcTime, rlcRadioBearerIds);
                }
                else
                {
                    // No transmit items means no uplink bearers, so the value goes out of context.
                    CreateOutOfContext(msg.UtcTime);
                }  
            }
        }
    }
    
}
