/*
 * Counts Weibo submissions of the social network service that ended in a timeout failure and
 * publishes each new count through the base composer's Create. A start of the social network
 * service publishes 0 at the service's time. Each decoded master update message whose state is
 * Submitted and whose result is TimeoutFailure publishes one more than the latest count. The
 * latest count is read from the base class only when it is not null and in context, otherwise
 * counting starts from 0.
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
    [ComposerDependency(MessageIdentity.SocialNetworkWeiboUpdate)]
    [ComposerDependency(ServiceIdentity.SocialNetwork)]
    [ComposerProducerIdentity(ProducerIdentity.DataRefinement)]
    public class SocialNetworkWeiboTimeoutCountComposer : Shared.SocialNetworkWeiboTimeoutCountComposer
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
            return new SocialNetworkWeiboTimeoutCountComposer();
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
                && msg.ProgressResult == SocialNetworkWeiboResult.TimeoutFailure
                && msg.IsMaster)
            {
                // With a latest timeout count of 4 this publishes 5; with no latest count in
                // context it publishes 1.
                base.Create(msg.UtcTime, 1 + (base.LatestSocialNetworkWeiboTimeoutCount.IsNotNullAndInContext() ? base.LatestSocialNetworkWeiboTimeoutCount.Value : 0));
            }
        }
    }
}
