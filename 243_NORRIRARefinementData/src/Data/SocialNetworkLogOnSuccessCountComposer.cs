/*
 * Keeps a running count of successful social network log-ons. A SocialNetwork service start resets
 * the count to 0, and each decoded authentication message that is a LogOn with IsSucess set adds
 * one to the latest value. OnActivate puts both inputs and the base task into one Choice, which
 * sends each matching input to its handler.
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
    [ComposerDependency(MessageIdentity.SocialNetworkAuthentication)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.SocialNetwork)]
    public class SocialNetworkLogOnSuccessCountComposer : NORRIRA.Refinement.Shared.SocialNetworkLogOnSuccessCountComposer
    {
        #region Overrides of TaskComposer

        protected override IComposerTask OnActivate()
        {
            // Only SocialNetworkAuthentication messages and items that pass IsServiceInformation
            // reach the handlers; BaseComposerTask stays in the same Choice.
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
            return new SocialNetworkLogOnSuccessCountComposer();
        }

        #endregion

        #region Event Handlers

        private void OnServiceInformation(ServiceInformation si)
        {
            // Actions other than Start are ignored.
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
                // The success count restarts at zero when the SocialNetwork service starts.
                Create(si.UtcTime, 0);
            }
        }

        private void OnSocialNetworkAuthenticationMessage(SocialNetworkAuthenticationMessage msg)
        {
            // A message that fails to decode is dropped before its fields are read.
            if (msg.TryDecodeMessage())
            {
                // Both conditions must hold, so failed log-ons and other authentication types
                // leave the count unchanged.
                if( msg.AuthenticationType == SocialNetworkAuthenticationType.LogOn && msg.IsSucess)
                {
                    // This adds one to the latest count when it is not null and in context, and
                    // otherwise starts from 0. For example, a latest count of 4 gives 5.
                    Create(msg.UtcTime, 1 + (LatestSocialNetworkLogOnSuccessCount.IsNotNullAndInContext() ? LatestSocialNetworkLogOnSuccessCount.Value : 0));
                }
            }
        }
        #endregion
    }   
}
