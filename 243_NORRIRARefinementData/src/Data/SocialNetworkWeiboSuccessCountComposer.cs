/*
 * Counts Weibo updates from the master whose state is SpeedTestRunning and whose result is
 * Successful. The count resets to 0 on a SocialNetwork service start and grows by one for each
 * qualifying update. OnActivate routes both input kinds and the base task through a single Choice.
 */
using System;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Data.Data
{
    [ComposerDependency(MessageIdentity.SocialNetworkWeiboUpdate)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.SocialNetwork)]
    public class SocialNetworkWeiboSuccessCountComposer : NORRIRA.Refinement.Shared.SocialNetworkWeiboSuccessCountComposer
    {
        #region Overrides of TaskComposer

        protected override IComposerTask OnActivate()
        {
            // Only SocialNetworkWeiboUpdate messages and items that pass IsServiceInformation are
            // passed to the handlers below.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<SocialNetworkWeiboUpdateMessage>(
                                                  msg => msg.IsMessage(MessageIdentity.SocialNetworkWeiboUpdate),
                                                  OnSocialNetworkWeiboUpdateMessage),
                                              ComposerTaskBuilder.Receive<ServiceInformation>(
                                                  iid => iid.IsServiceInformation(),
                                                  OnServiceInformation),
                                              BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new SocialNetworkWeiboSuccessCountComposer();
        }

        #endregion

        #region Event Handlers

        private void OnServiceInformation(ServiceInformation si)
        {
            // Every action except Start falls through without a change.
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
                // The count restarts at zero when the SocialNetwork service starts.
                Create(si.UtcTime, 0);
            }
        }

        private void OnSocialNetworkWeiboUpdateMessage(SocialNetworkWeiboUpdateMessage msg)
        {
            // Updates that cannot be decoded are ignored.
            if (msg.TryDecodeMessage())
            {
                // This condition uses SpeedTestRunning, whereas the attempt counter tests
                // SpeedTestCompleted. Non-master messages and unsuccessful results never increment
                // the count.
                if (msg.IsMaster && (msg.ProgressState == Equipment.Frames.Data.Enum.SocialNetworkWeiboState.SpeedTestRunning)
                    && (msg.ProgressResult == Equipment.Frames.Data.Enum.SocialNetworkWeiboResult.Successful))
                {
                    // One is added to the latest count if it is not null and in context, and
                    // otherwise to 0. For example, a latest count of 3 gives 4.
                    Create(msg.UtcTime, 1 + (LatestSocialNetworkWeiboSuccessCount.IsNotNullAndInContext() ? LatestSocialNetworkWeiboSuccessCount.Value : 0));
                }
            }
        }

        #endregion
    }
}
