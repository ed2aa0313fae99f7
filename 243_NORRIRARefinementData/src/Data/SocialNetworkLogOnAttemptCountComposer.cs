/*
 * Keeps a running count of social network log-on attempts. A SocialNetwork service start resets
 * the count to 0, and each decoded LogOn authentication message adds one to the latest value.
 * OnActivate puts both inputs and the inherited base task into one Choice, which sends each
 * matching input to its handler.
 */
using System;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Frames.Data.Enum;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Data.Data
{
    [ComposerDependency(ServiceIdentity.SocialNetwork)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.SocialNetworkAuthentication)]
    public class SocialNetworkLogOnAttemptCountComposer : NORRIRA.Refinement.Shared.SocialNetworkLogOnAttemptCountComposer
    {
        #region Overrides of TaskComposer

        protected override IComposerTask OnActivate()
        {
            // The Receive filters decide what reaches the handlers: only messages identified as
            // SocialNetworkAuthentication, and only items that pass IsServiceInformation.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<SocialNetworkAuthenticationMessage>(
                                                  msg => msg.IsMessage(MessageIdentity.SocialNetworkAuthentication),
                                                  OnSocialNetworkAuthenticationMessage),
                                              ComposerTaskBuilder.Receive<ServiceInformation>(
                                                  iid => iid.IsServiceInformation(),
                                                  OnServiceInformation),
                                              BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new SocialNetworkLogOnAttemptCountComposer();
        }

        #endregion

        #region Event Handlers

        private void OnServiceInformation(ServiceInformation si)
        {
            // Only Start is handled. Every other action leaves the count unchanged.
            switch (si.Action)
            {
                case ServiceAction.Start:
                    OnServiceStart(si);
                    break;
            }
        }

        private void OnServiceStart(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.SocialNetwork)
            {
                // The count restarts at zero at the service start time.
                Create(si.UtcTime, 0);
            }
        }

        private void OnSocialNetworkAuthenticationMessage(SocialNetworkAuthenticationMessage msg)
        {
            // Messages that fail to decode, or that carry a non-LogOn authentication type, add
            // nothing.
            if (msg.TryDecodeMessage() && msg.AuthenticationType == SocialNetworkAuthenticationType.LogOn)
            {
                // The latest count is used as the base only when it is not null and in context;
                // otherwise the base is 0. For example, a latest count of 2 gives 3, and no usable
                // latest count gives 1.
                Create(msg.UtcTime, 1 + (LatestSocialNetworkLogOnAttemptCount.IsNotNullAndInContext() ? LatestSocialNetworkLogOnAttemptCount.Value : 0));
            }
        }
        #endregion
    }
}
