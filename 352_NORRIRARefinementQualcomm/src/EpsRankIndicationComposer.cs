/*
 * Turns Qualcomm LTE PDSCH demapper configuration logs into EpsRankIndication values. The Qualcomm
 * receiver is placed ahead of the shared composer task in a Choice. Each decoded message yields at
 * most one sample. HandleSample maps that sample's zero-based spatial rank enum to a one-based
 * count, or gives an out-of-context result for a rank it does not recognise. The class keeps no
 * state of its own, and OnCreateDefault returns a fresh instance.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Configuration;
using NORRIRA.Business;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Qualcomm.Utility;


namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Composer for EpsRankIndication IE.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QCLTE)]
    [ComposerDependency(MessageIdentity.QualcommLteLlPdschDemapperConfiguration)]
    public class EpsRankIndicationComposer : NORRIRA.Refinement.Shared.EpsRankIndicationComposer
    {
        /// <summary>
        /// Defines composer behavior.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // The Qualcomm receiver is listed before base.SharedComposerTask, following the
            // prioritized order noted below.
            return ComposerTaskBuilder.Choice(
                    // Prioritized order 1
                    ComposerTaskBuilder.Receive<QualcommLteLlPdschDemapperConfiguration>(
                        msg => msg.IsMessage(MessageIdentity.QualcommLteLlPdschDemapperConfiguration),
                        OnQualcommLteLlPdschDemapperConfiguration),
                    // Prioritized order 2
                    base.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRankIndicationComposer();
        }

        /// <summary>
        /// A message that fails to decode is dropped without producing any value. If both the
        /// non-aggregated and aggregated forms are present, the non-aggregated single sample wins
        /// because it is tested first.
        /// </summary>
        private void OnQualcommLteLlPdschDemapperConfiguration(QualcommLteLlPdschDemapperConfiguration msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if(msg.OptionalNonAggregated != null)
            {
                HandleSample(msg.OptionalNonAggregated.SingleSample, msg.UtcTime);
            }
            else if (msg.OptionalAggregated != null)
            {
                // Only the last sample of an aggregated report is used, so a report with
                // NumSamples of 3 reads Samples[2]. A count of zero produces nothing at all, not
                // an out-of-context result.
                if(msg.OptionalAggregated.NumSamples > 0)
                {
                    HandleSample(msg.OptionalAggregated.Samples[msg.OptionalAggregated.NumSamples-1], msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Rank is reported zero-based and stored one-based, so RANK_0 becomes 1 and RANK_3 becomes
        /// 4. The older contents layout is checked first, and the Ver23 layout is read only when it
        /// is absent. If neither is present, the sample is ignored.
        /// </summary>
        private void HandleSample(IeQualcommLteLlPdschDemapperConfigurationSample ie, UtcTime time)
        {
            if (ie.OptionalContents != null)
            {
                switch (ie.OptionalContents.SpatialRank)
                {
                    case LteSpatialRank.RANK_0:
                        this.CreateIfChanged(time, 1);
                        break;

                    case LteSpatialRank.RANK_1:
                        this.CreateIfChanged(time, 2);
                        break;

                    case LteSpatialRank.RANK_2:
                        this.CreateIfChanged(time, 3);
                        break;

                    case LteSpatialRank.RANK_3:
                        this.CreateIfChanged(time, 4);
                        break;

                    // Any rank outside RANK_0 to RANK_3 clears the value through
                    // CreateOutOfContext instead of guessing a rank.
                    default:
                        this.CreateOutOfContext(time);
                        break;
                }
            }
            else if (ie.OptionalContentsVer23 != null)
            {
                // This applies the same mapping as above to the Ver23 layout, with the cases in a
                // different order. Both switches must be changed together if the mapping changes.
                switch (ie.OptionalContentsVer23.SpatialRank)
                {
                    case LteSpatialRank.RANK_1:
                        this.CreateIfChanged(time, 2); ;
                        break;

                    case LteSpatialRank.RANK_3:
                        this.CreateIfChanged(time, 4);
                        break;

                    case LteSpatialRank.RANK_0:
                        this.CreateIfChanged(time, 1);
                        break;

                    case LteSpatialRank.RANK_2:
                        this.CreateIfChanged(time, 3);
                        break;

                    default:
                        this.CreateOutOfContext(time);
                        break;
                }
            }
        }
    }
}
