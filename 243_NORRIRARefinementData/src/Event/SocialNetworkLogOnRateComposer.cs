/*
 * Turns logon counts into a success percentage, produced when a progress update reports that the
 * application closed. The attempt-count and success-count handlers only store the latest element
 * of each kind, and the close handler then calls OnValueUpdate, which reads both stored elements.
 * Nothing is produced until both counts have arrived and are in context, so a close that comes
 * before either count produces no value. Counts received after a close are held until the next
 * close.
 */
using NORRIRA.InformationElement;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Equipment.Frames.Data.Enum;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(InformationElementIdentity.SocialNetworkLogOnAttemptCount)]
    [ComposerDependency(InformationElementIdentity.SocialNetworkLogOnSuccessCount)]
    [ComposerDependency(MessageIdentity.SocialNetworkProgressUpdate)]
    public class SocialNetworkLogOnRateComposer : NORRIRA.InformationElement.SocialNetworkLogOnRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<SocialNetworkProgressUpdateMessage>(
                    ie => ie.IsMessage(MessageIdentity.SocialNetworkProgressUpdate), OnSocialNetworkProgressUpdateMessage),
                ComposerTaskBuilder.Receive<SocialNetworkLogOnAttemptCount>(
                    ie => ie.IsInformationElement(InformationElementIdentity.SocialNetworkLogOnAttemptCount), OnSocialNetworkLogOnAttemptCount),
                ComposerTaskBuilder.Receive<SocialNetworkLogOnSuccessCount>(
                    ie => ie.IsInformationElement(InformationElementIdentity.SocialNetworkLogOnSuccessCount), OnSocialNetworkLogOnSuccessCount));
        }
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new SocialNetworkLogOnRateComposer();
        }
        protected void OnValueUpdate(UtcTime utcTime)
        {
            // If either stored count is null or out of context, no value is created at all, not
            // even a zero.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestSocialNetworkLogOnAttemptCount) &&
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestSocialNetworkLogOnSuccessCount))
            {
                // Zero or negative attempts go to the else branch, so the code never divides by
                // zero.
                if (LatestSocialNetworkLogOnAttemptCount.Value > 0)
                {
                    // Casting both counts to double makes this a floating-point division, so 3
                    // successes out of 4 attempts gives 0.75 * 100 = 75.
                    double value = (double)LatestSocialNetworkLogOnSuccessCount.Value /
                        (double)LatestSocialNetworkLogOnAttemptCount.Value * 100;
                    Create(utcTime, value);
                }
                else
                {
                    Create(utcTime, 0d);
                }
            }
        }

        /// <summary>
        /// Holds the latest attempt-count element; each new one replaces it, and nothing in this
        /// class clears it.
        /// </summary>
        protected SocialNetworkLogOnAttemptCount LatestSocialNetworkLogOnAttemptCount
        {
            get;
            private set;
        }
        protected SocialNetworkLogOnSuccessCount LatestSocialNetworkLogOnSuccessCount
        {
            get;
            private set;
        }
        private void OnSocialNetworkLogOnAttemptCount(SocialNetworkLogOnAttemptCount ie)
        {
            LatestSocialNetworkLogOnAttemptCount = ie;
        }

        private void OnSocialNetworkLogOnSuccessCount(SocialNetworkLogOnSuccessCount ie)
        {
            LatestSocialNetworkLogOnSuccessCount = ie;
        }

        private void OnSocialNetworkProgressUpdateMessage(SocialNetworkProgressUpdateMessage msg)
        {
            // Messages that fail to decode are ignored, and only the ApplicationClosed state
            // triggers a calculation, stamped with that message's time.
            if (msg.TryDecodeMessage())
            {
                if (msg.ProgressState == SocialNetworkProgressState.ApplicationClosed)
                    OnValueUpdate(msg.UtcTime);
            }
        }
    }
}
