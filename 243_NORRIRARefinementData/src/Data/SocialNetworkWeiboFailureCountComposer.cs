/*
 * Counts failed Weibo submissions of the social network service and publishes each new count
 * through the base composer's Create. A start of the social network service publishes 0 at the
 * service's time. Each decoded master update message whose state is Submitted and whose result is
 * Failure publishes one more than the latest count. The latest count comes from the base class and
 * is used only when it is not null and in context, so a failure seen with no current count
 * publishes 1.
 */
using System;

using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Frames.Data.Enum;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Data.Data
{
    [ComposerDependency(ServiceIdentity.SocialNetwork)]
    [ComposerProducerIdentity(ProducerIdentity.DataRefinement)]
    [ComposerDependency(MessageIdentity.SocialNetworkWeiboUpdate)]
    public class SocialNetworkWeiboFailureCountComposer : Shared.SocialNetworkWeiboFailureCountComposer
    {
        // OnActivate
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] composerTasks = new IComposerTask[3];
            composerTasks[0] = ComposerTaskBuilder.Receive<SocialNetworkWeiboUpdateMessage>(msg => (msg.IsMessage(MessageIdentity.SocialNetworkWeiboUpdate)), OnSocialNetworkWeiboUpdateMessage);
            composerTasks[1] = ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation);
            // The base composer's own task is offered in the same choice as the two receivers.
            composerTasks[2] = BaseComposerTask;

            return ComposerTaskBuilder.Choice(composerTasks);
        }

        // OnCreateDefault
        protected override IComposer OnCreateDefault()
        {
            return new SocialNetworkWeiboFailureCountComposer();
        }

        // private
        private void OnServiceInformation(ServiceInformation si)
        {
            ServiceAction action = si.Action;
            // Only Start is acted on; every other service action is ignored.
            switch (action)
            {
                case ServiceAction.Start:
                    this.OnServiceStart(si);
                    break;
            }
        }
        private void OnServiceStart(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.SocialNetwork)
            {
                base.Create(si.UtcTime, 0);
            }
        }

        private void OnSocialNetworkWeiboUpdateMessage(SocialNetworkWeiboUpdateMessage msg)
        {
            if (msg.TryDecodeMessage()
                && msg.ProgressState == SocialNetworkWeiboState.Submitted
                && msg.ProgressResult == SocialNetworkWeiboResult.Failure
                && msg.IsMaster)
            {
                // With a latest count of 2 this publishes 3; with no latest count in context it
                // publishes 1.
                base.Create(msg.UtcTime, 1 + (base.LatestSocialNetworkWeiboFailureCount.IsNotNullAndInContext() ? base.LatestSocialNetworkWeiboFailureCount.Value : 0));
            }
        }
    }
}
