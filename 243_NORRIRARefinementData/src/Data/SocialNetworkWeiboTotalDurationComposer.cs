/*
 * Accumulates the total Weibo time reported by the master. A SocialNetwork service start sets the
 * total to a zero Duration. Each decoded master update with state SpeedTestRunning and result
 * Successful adds its MasterTotalTime, read as milliseconds, to the latest total. OnActivate
 * combines both inputs and the base task in one Choice.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Data.Data
{
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.SocialNetwork)]
    [ComposerDependency(MessageIdentity.SocialNetworkWeiboUpdate)]
    public class SocialNetworkWeiboTotalDurationComposer : NORRIRA.Refinement.Shared.SocialNetworkWeiboTotalDurationComposer
    {
        #region Overrides of TaskComposer

        protected override IComposerTask OnActivate()
        {
            // Only SocialNetworkWeiboUpdate messages and items that pass IsServiceInformation
            // reach the handlers; BaseComposerTask is kept as a further branch.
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
            return new SocialNetworkWeiboTotalDurationComposer();
        }

        #endregion

        #region Event Handlers

        private void OnServiceInformation(ServiceInformation si)
        {
            // Actions other than Start leave the total unchanged.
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
                // The total restarts at a zero-length Duration at the service start time.
                Create(si.UtcTime, new Duration(new TimeSpan(0, 0, 0)));
            }
        }

        private void OnSocialNetworkWeiboUpdateMessage(SocialNetworkWeiboUpdateMessage msg)
        {
            // Updates that fail to decode contribute no time.
            if (msg.TryDecodeMessage())
            {
                // Only master updates add time.
                if (msg.IsMaster)
                {
                    // Only the SpeedTestRunning state adds time, so other states add nothing.
                    if (msg.ProgressState == Equipment.Frames.Data.Enum.SocialNetworkWeiboState.SpeedTestRunning)
                    {
                        // Updates with unsuccessful results are skipped, so their time is not
                        // added.
                        if (msg.ProgressResult == Equipment.Frames.Data.Enum.SocialNetworkWeiboResult.Successful)
                        {
                            Duration totalDuration;

                            // The latest total is reused only when it is not null and in context.
                            if (LatestSocialNetworkWeiboTotalDuration.IsNotNullAndInContext())
                            {
                                totalDuration = LatestSocialNetworkWeiboTotalDuration.Value;
                            }
                            else
                            {
                                // Without a usable latest total, accumulation restarts from zero.
                                totalDuration = new Duration(new TimeSpan(0, 0, 0));
                            }
                            // MasterTotalTime is converted with TimeSpan.FromMilliseconds and then
                            // added. For example, a latest total of 1.5 s plus a MasterTotalTime
                            // of 500 gives 2 s.
                            Create(msg.UtcTime, totalDuration.Add(new Duration(TimeSpan.FromMilliseconds(msg.MasterTotalTime))));
                        }
                    }
                }
            }
        }

        #endregion
    }
}
