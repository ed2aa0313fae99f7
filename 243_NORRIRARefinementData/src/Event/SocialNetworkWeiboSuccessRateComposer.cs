/*
 * Computes a Weibo success percentage, successes divided by attempts times 100, from the latest
 * attempt and success counts whenever a Stop progress update arrives for a behavior marked as
 * master. OnActivate routes four inputs. The two count elements replace the stored latest value, a
 * Weibo update in the Start state sets the master flag, and the progress update triggers
 * OnValueUpdate. Count and flag state persists across messages, so a Start Weibo update must come
 * before the Stop for a value to be created.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using System;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.Frames.Data.Enum;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(MessageIdentity.SocialNetworkWeiboUpdateMessageId)]
    [ComposerDependency(MessageIdentity.SocialNetworkProgressUpdateMessageId)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(InformationElementIdentity.SocialNetworkWeiboSuccessCountId)]
    [ComposerDependency(InformationElementIdentity.SocialNetworkWeiboAttemptCountId)]
    public class SocialNetworkWeiboSuccessRateComposer : NORRIRA.InformationElement.SocialNetworkWeiboSuccessRateComposer
    {
        /// <summary>
        /// Holds IsMaster from the last decoded Start Weibo update and defaults to false, so Stop
        /// updates before any Start produce nothing.
        /// </summary>
        Boolean isBehaviorMaster;

        #region Composer Tasks

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<SocialNetworkProgressUpdateMessage>(
                    (ie) => ie.IsMessage(MessageIdentity.SocialNetworkProgressUpdateMessageId), OnSocialNetworkProgressUpdateMessage),

                ComposerTaskBuilder.Receive<SocialNetworkWeiboUpdateMessage>(
                    (ie) => ie.IsMessage(MessageIdentity.SocialNetworkWeiboUpdateMessageId), OnSocialNetworkWeiboUpdateMessage),

                ComposerTaskBuilder.Receive<SocialNetworkWeiboAttemptCount>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.SocialNetworkWeiboAttemptCountId), OnSocialNetworkWeiboAttemptCount),

                ComposerTaskBuilder.Receive<SocialNetworkWeiboSuccessCount>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.SocialNetworkWeiboSuccessCountId), OnSocialNetworkWeiboSuccessCount));
        }

        protected override IComposer OnCreateDefault()
        {
            return new SocialNetworkWeiboSuccessRateComposer();
        }

        #endregion

        #region Event Handlers

        private void OnSocialNetworkWeiboAttemptCount(SocialNetworkWeiboAttemptCount ie)
        {
            LatestSocialNetworkWeiboAttemptCount = ie;
        }

        private void OnSocialNetworkWeiboSuccessCount(SocialNetworkWeiboSuccessCount ie)
        {
            LatestSocialNetworkWeiboSuccessCount = ie;
        }

        private void OnSocialNetworkWeiboUpdateMessage(SocialNetworkWeiboUpdateMessage msg)
        {
            // Non-Start states and undecodable messages keep the earlier flag unchanged.
            if (msg.TryDecodeMessage() && msg.ProgressState == SocialNetworkWeiboState.Start)
            {
                isBehaviorMaster = msg.IsMaster;
            }
        }

        private void OnSocialNetworkProgressUpdateMessage(SocialNetworkProgressUpdateMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Stop with the master flag set is the only path to OnValueUpdate, and the
                // message's UtcTime becomes the timestamp of the created value.
                if (msg.ProgressState == SocialNetworkProgressState.Stop && isBehaviorMaster)
                {
                    OnValueUpdate(msg.UtcTime);
                }
            }
        }

        #endregion

        #region Computations

        private SocialNetworkWeiboAttemptCount latestSocialNetworkWeiboAttemptCount;

        /// <summary>
        /// Replaced whole by each arriving attempt count; the private setter keeps writes inside
        /// this class's handlers.
        /// </summary>
        protected SocialNetworkWeiboAttemptCount LatestSocialNetworkWeiboAttemptCount
        {
            get { return latestSocialNetworkWeiboAttemptCount; }
            private set { latestSocialNetworkWeiboAttemptCount = value; }
        }

        private SocialNetworkWeiboSuccessCount latestSocialNetworkWeiboSuccessCount;

        protected SocialNetworkWeiboSuccessCount LatestSocialNetworkWeiboSuccessCount
        {
            get { return latestSocialNetworkWeiboSuccessCount; }
            private set { latestSocialNetworkWeiboSuccessCount = value; }
        }

        protected void OnValueUpdate(UtcTime utcTime)
        {
            // Both counts must pass IsNotNullAndInContext; otherwise no value is created for this
            // Stop, not even zero.
            if (InformationElement.IsNotNullAndInContext(LatestSocialNetworkWeiboAttemptCount) && InformationElement.IsNotNullAndInContext(LatestSocialNetworkWeiboSuccessCount))
            {
                // Zero attempts would divide by zero, so any non-positive attempt count reports 0
                // instead.
                if (LatestSocialNetworkWeiboAttemptCount.Value > 0)
                {
                    // For example 7 successes of 10 attempts gives 7 / 10 * 100 = 70; the quotient
                    // is passed to Create as computed, with no range check.
                    var reportValue = ((Double)LatestSocialNetworkWeiboSuccessCount.Value / (Double)LatestSocialNetworkWeiboAttemptCount.Value * 100);
                    Create(utcTime, reportValue);
                }
                else
                {
                    Create(utcTime, 0d);
                }
            }
        }
        #endregion
    }
}
