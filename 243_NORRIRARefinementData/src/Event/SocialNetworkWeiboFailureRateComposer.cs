/*
 * Computes a Weibo failure percentage from the latest attempt, failure and timeout counts whenever
 * a Stop progress update arrives for a behavior flagged as master. OnActivate routes five inputs
 * to handlers. The three count elements replace the stored latest value, a Weibo update in the
 * Start state records the master flag, and a progress update triggers OnValueUpdate. Counts and
 * flag persist between messages, so a Start Weibo update must come before the Stop for anything to
 * be created.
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

    /// <summary>
    /// The dependency attributes name the same two messages and three information elements that
    /// OnActivate subscribes to.
    /// </summary>
    [ComposerDependency(MessageIdentity.SocialNetworkWeiboUpdateMessageId)]
    [ComposerDependency(InformationElementIdentity.SocialNetworkWeiboTimeoutCountId)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.SocialNetworkProgressUpdateMessageId)]
    [ComposerDependency(InformationElementIdentity.SocialNetworkWeiboAttemptCountId)]
    [ComposerDependency(InformationElementIdentity.SocialNetworkWeiboFailureCountId)]
    public class SocialNetworkWeiboFailureRateComposer : NORRIRA.InformationElement.SocialNetworkWeiboFailureRateComposer
    {
        /// <summary>
        /// Master flag taken from the most recent decoded Start Weibo update; it is false until one
        /// arrives, so earlier Stop updates create nothing.
        /// </summary>
        Boolean isBehaviorMaster;

        #region Composer Tasks

        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs an identity test with a handler, and all five are offered
            // together through Choice, one per input kind.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<SocialNetworkProgressUpdateMessage>(
                        (ie) => ie.IsMessage(MessageIdentity.SocialNetworkProgressUpdateMessageId), OnSocialNetworkProgressUpdateMessage),

                    ComposerTaskBuilder.Receive<SocialNetworkWeiboUpdateMessage>(
                        (ie) => ie.IsMessage(MessageIdentity.SocialNetworkWeiboUpdateMessageId), OnSocialNetworkWeiboUpdateMessage),

                    ComposerTaskBuilder.Receive<SocialNetworkWeiboAttemptCount>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.SocialNetworkWeiboAttemptCountId), OnSocialNetworkWeiboAttemptCount),

                    ComposerTaskBuilder.Receive<SocialNetworkWeiboFailureCount>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.SocialNetworkWeiboFailureCountId), OnSocialNetworkWeiboFailureCount),

                    ComposerTaskBuilder.Receive<SocialNetworkWeiboTimeoutCount>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.SocialNetworkWeiboTimeoutCountId), OnSocialNetworkWeiboTimeoutCount)
                    );
        }

        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with no stored counts and the master flag false.
            return new SocialNetworkWeiboFailureRateComposer();
        }

        #endregion

        #region Event Handlers

        private void OnSocialNetworkWeiboAttemptCount(SocialNetworkWeiboAttemptCount ie)
        {
            LatestSocialNetworkWeiboAttemptCount = ie;
        }

        private void OnSocialNetworkWeiboFailureCount(SocialNetworkWeiboFailureCount ie)
        {
            LatestSocialNetworkWeiboFailureCount = ie;
        }

        private void OnSocialNetworkWeiboTimeoutCount(SocialNetworkWeiboTimeoutCount ie)
        {
            LatestSocialNetworkWeiboTimeoutCount = ie;
        }

        private void OnSocialNetworkWeiboUpdateMessage(SocialNetworkWeiboUpdateMessage msg)
        {
            // Only a decoded update in the Start state changes the flag; other states and
            // undecodable messages leave the previous value in place.
            if (msg.TryDecodeMessage() && msg.ProgressState == SocialNetworkWeiboState.Start)
            {
                isBehaviorMaster = msg.IsMaster;
            }
        }
        private void OnSocialNetworkProgressUpdateMessage(SocialNetworkProgressUpdateMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A value is produced only on Stop while the last Start marked this behavior as
                // master, and it is stamped with the progress message's time.
                if (msg.ProgressState == SocialNetworkProgressState.Stop && isBehaviorMaster)
                {
                    OnValueUpdate(msg.UtcTime);
                }
            }
        }

        #endregion

        #region Computations

        protected void OnValueUpdate(UtcTime utcTime)
        {
            // If any of the three counts has not arrived or fails IsNotNullAndInContext, nothing
            // is created at all, not even zero.
            if (InformationElement.IsNotNullAndInContext(LatestSocialNetworkWeiboAttemptCount))
            {
                if (InformationElement.IsNotNullAndInContext(LatestSocialNetworkWeiboFailureCount))
                {
                    if (InformationElement.IsNotNullAndInContext(LatestSocialNetworkWeiboTimeoutCount))
                    {
                        // Guards the division: a non-positive attempt count, or timeouts equal to
                        // attempts, reports 0 instead, since 0 attempts and 0 timeouts or equal
                        // counts would make the denominator zero.
                        if (LatestSocialNetworkWeiboAttemptCount.Value > 0 && LatestSocialNetworkWeiboAttemptCount.Value != LatestSocialNetworkWeiboTimeoutCount.Value)
                        {
                            // Timeouts are removed from the attempts first; for example 10
                            // attempts, 2 timeouts and 3 failures give 3 / 8 * 100 = 37.5.
                            var reportValue = ((Double)LatestSocialNetworkWeiboFailureCount.Value / (Double)(LatestSocialNetworkWeiboAttemptCount.Value - LatestSocialNetworkWeiboTimeoutCount.Value) * 100);
                            // Results outside 0 to 100 become 0; for example 12 timeouts against
                            // 10 attempts give a denominator of -2, so 3 failures yield -150 and 0
                            // is reported.
                            if (reportValue >= 0 && reportValue <= 100)
                                Create(utcTime, reportValue);
                            else
                                Create(utcTime, 0d);
                        }
                        else { Create(utcTime, 0d); }
                    }
                }
            }
        }

        SocialNetworkWeiboAttemptCount latestSocialNetworkWeiboAttemptCount;
        /// <summary>
        /// The setter is private, so only the count handlers write this, and each newly received
        /// element overwrites the previous one.
        /// </summary>
        protected SocialNetworkWeiboAttemptCount LatestSocialNetworkWeiboAttemptCount
        {
            get { return latestSocialNetworkWeiboAttemptCount; }
            private set { latestSocialNetworkWeiboAttemptCount = value; }
        }

        SocialNetworkWeiboFailureCount latestSocialNetworkWeiboFailureCount;
        protected SocialNetworkWeiboFailureCount LatestSocialNetworkWeiboFailureCount
        {
            get { return latestSocialNetworkWeiboFailureCount; }
            private set { latestSocialNetworkWeiboFailureCount = value; }
        }

        SocialNetworkWeiboTimeoutCount latestSocialNetworkWeiboTimeoutCount;
        protected SocialNetworkWeiboTimeoutCount LatestSocialNetworkWeiboTimeoutCount
        {
            get { return latestSocialNetworkWeiboTimeoutCount; }
            private set { latestSocialNetworkWeiboTimeoutCount = value; }
        }

        #endregion
    }
}
