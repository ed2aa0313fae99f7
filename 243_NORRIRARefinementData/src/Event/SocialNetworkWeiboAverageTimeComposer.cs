/*
 * Works out the average Weibo duration per success by dividing the stored total duration by the
 * stored success count. The value is produced only when a progress update reports that the
 * application closed and the most recent Weibo update in the TransferDataDone state marked this
 * side as master. The duration and count handlers only store the latest element of each kind, and
 * isBehaviorMaster carries the master flag from the Weibo-update handler to the close handler. For
 * that reason, a TransferDataDone update has to arrive before the close, or nothing is produced.
 */
using System;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Equipment.Frames.Data.Enum;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Core;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerDependency(MessageIdentity.SocialNetworkProgressUpdate)]
    [ComposerDependency(InformationElementIdentity.SocialNetworkWeiboSuccessCount)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(InformationElementIdentity.SocialNetworkWeiboTotalDuration)]
    [ComposerDependency(MessageIdentity.SocialNetworkWeiboUpdatePartC)]
    public class SocialNetworkWeiboAverageTimeComposer : NORRIRA.InformationElement.SocialNetworkWeiboAverageTimeComposer
    {
        /// <summary>
        /// Stays false until the first TransferDataDone update arrives, and then keeps the last
        /// IsMaster value seen across later closes.
        /// </summary>
        private bool isBehaviorMaster;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<SocialNetworkProgressUpdateMessage>(
                    ie => ie.IsMessage(MessageIdentity.SocialNetworkProgressUpdate), OnSocialNetworkProgressUpdateMessage),

                ComposerTaskBuilder.Receive<SocialNetworkWeiboUpdateMessage>(
                    ie => ie.IsMessage(MessageIdentity.SocialNetworkWeiboUpdatePartC), OnSocialNetworkWeiboUpdateMessage),

                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.SocialNetworkWeiboTotalDuration>(
                    ie => ie.IsInformationElement(InformationElementIdentity.SocialNetworkWeiboTotalDuration), OnSocialNetworkWeiboTotalDuration),

                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.SocialNetworkWeiboSuccessCount>(
                    ie => ie.IsInformationElement(InformationElementIdentity.SocialNetworkWeiboSuccessCount), OnSocialNetworkWeiboSuccessCount)
                    );
        }

        protected void OnValueUpdate(UtcTime utcTime)
        {
            // If either stored element is null or out of context, no value is created.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestSocialNetworkWeiboTotalDuration)
                    && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestSocialNetworkWeiboSuccessCount))
            {
                // Zero or negative successes take the else branch, so the code never divides by
                // zero.
                if (LatestSocialNetworkWeiboSuccessCount.Value > 0)
                {
                    // The total is converted to milliseconds. If the conversion yields no value, 0
                    // is used, which gives a zero average. For example, a total of 1500 ms with 3
                    // successes gives 500 ms.
                    var value = LatestSocialNetworkWeiboTotalDuration.Value.ToDouble(Unit.Millisecond).GetValueOrDefault(0)
                        /(double)LatestSocialNetworkWeiboSuccessCount.Value;
                    Create(utcTime, new Duration(TimeSpan.FromMilliseconds(value)));
                }
                else
                {
                    // Duration.MinValue is produced in place of a division when there are no
                    // successes.
                    Create(utcTime, Duration.MinValue);
                }
            }
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new SocialNetworkWeiboAverageTimeComposer();
        }
        /// <summary>
        /// Holds the latest total-duration element; each new one replaces it, and nothing in this
        /// class clears it.
        /// </summary>
        protected NORRIRA.InformationElement.SocialNetworkWeiboTotalDuration LatestSocialNetworkWeiboTotalDuration
        {
            get;
            private set;
        }
        protected NORRIRA.InformationElement.SocialNetworkWeiboSuccessCount LatestSocialNetworkWeiboSuccessCount
        {
            get;
            private set;
        }
        private void OnSocialNetworkWeiboTotalDuration(NORRIRA.InformationElement.SocialNetworkWeiboTotalDuration ie)
        {
            LatestSocialNetworkWeiboTotalDuration = ie;
        }

        private void OnSocialNetworkWeiboSuccessCount(NORRIRA.InformationElement.SocialNetworkWeiboSuccessCount ie)
        {
            LatestSocialNetworkWeiboSuccessCount = ie;
        }

        /// <summary>
        /// Updates from this message in any state other than TransferDataDone, or that fail to
        /// decode, leave the master flag unchanged.
        /// </summary>
        private void OnSocialNetworkWeiboUpdateMessage(SocialNetworkWeiboUpdateMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.ProgressState == SocialNetworkWeiboState.TransferDataDone)
                    isBehaviorMaster = msg.IsMaster;
            }
        }

        private void OnSocialNetworkProgressUpdateMessage(SocialNetworkProgressUpdateMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both conditions must hold. A close on a side that is not master, or a close
                // before any TransferDataDone update, produces nothing.
                if (msg.ProgressState == SocialNetworkProgressState.ApplicationClosed && isBehaviorMaster == true)
                    OnValueUpdate(msg.UtcTime);
            }
        }
    }
}
