/*
 * Averages the per-carrier HSUPA happy rates from HiSilicon link-quality statistics messages into
 * one percentage, only while the latest radio technology is valid and WCDMA. The handler checks,
 * in order, that the message decoded, that the carrier count is positive, that the statistics list
 * matches that count, and that the technology is WCDMA. A failure at any of these steps emits
 * CreateOutOfContext. Three carriers are averaged over the first two only; any other count is
 * averaged over all carriers. A carrier with no happy rate aborts the sum and results in
 * out-of-context.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerDependency(MessageIdentity.HiSiliconGU_HSUPA_LINK_QUALITY_STATISTICS_IND)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class HspaUplinkHappyRateComposer : Shared.HspaUplinkHappyRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconGuHsupaLinkQualityStatisticsInd>(msg => msg.IsMessage(MessageIdentity.HiSiliconGU_HSUPA_LINK_QUALITY_STATISTICS_IND),
                    handler: OnHiSiliconGuHsupaLinkQualityStatisticsInd));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkHappyRateComposer();
        }

        void OnHiSiliconGuHsupaLinkQualityStatisticsInd(HiSiliconGuHsupaLinkQualityStatisticsInd msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A positive count also keeps the division by CarrierNum in the default branch
                // away from zero.
                if (msg.CarrierNum > 0)
                {
                    if (msg.HsupaLinkQualityStatistics.Count == msg.CarrierNum)
                    {
                        if (LatestRadioTechnology.IsNotNullAndIsValid() && LatestRadioTechnology.Value == RadioTechnology.Wcdma)
                        {
                            switch (msg.CarrierNum)
                            {
                                case 3:
                                    {
                                        long success = 0;
                                        // The value 2 is both the loop limit and the divisor, so a
                                        // third entry never affects the average.
                                        const int carrierThree = 2;
                                        for (int i = 0; i < carrierThree; i++)
                                        {
                                            // The value is an integral type divided by an integer,
                                            // so each term is truncated. For example, 98765 and
                                            // 87654 give 98 and 87; their sum of 185 divided by 2
                                            // gives 92.5 percent.
                                            if (msg.HsupaLinkQualityStatistics[i].HappyRate != null && msg.HsupaLinkQualityStatistics[i].HappyRate.Optionalvalue_x1K != null)
                                                success += msg.HsupaLinkQualityStatistics[i].HappyRate.Optionalvalue_x1K.value_x1K / 1000;
                                            else
                                            {
                                                // Resetting the sum makes the later non-zero check
                                                // skip Create, so out-of-context is the only output
                                                // when a carrier is missing its value.
                                                success = 0;
                                                CreateOutOfContext(msg.UtcTime);
                                                break;
                                            }
                                        }
                                        // A true total of zero, such as when every truncated rate
                                        // is 0, produces neither a reading nor an out-of-context
                                        // marker.
                                        if (success != 0)
                                            Create(msg.UtcTime, new PercentageValue((double)success / carrierThree, DataModel.Unit.Percent));

                                        break;
                                    }
                                default:
                                    {
                                        long success = 0;
                                        // This loop covers every carrier for counts 1, 2 or above
                                        // 3, and the same count is used as the divisor.
                                        for (int i = 0; i < msg.CarrierNum; i++)
                                        {
                                            if (msg.HsupaLinkQualityStatistics[i].HappyRate != null && msg.HsupaLinkQualityStatistics[i].HappyRate.Optionalvalue_x1K != null)
                                                success += msg.HsupaLinkQualityStatistics[i].HappyRate.Optionalvalue_x1K.value_x1K / 1000;
                                            else
                                            {
                                                success = 0;
                                                CreateOutOfContext(msg.UtcTime);
                                                break;
                                            }
                                        }
                                        // The same zero check as the three-carrier branch applies
                                        // here, so a missing value leads only to the
                                        // out-of-context marker.
                                        if (success != 0)
                                            Create(msg.UtcTime, new PercentageValue((double)success / msg.CarrierNum, DataModel.Unit.Percent));

                                        break;
                                    }
                            }
                        }
                        else
                            CreateOutOfContext(msg.UtcTime);
                    }
                    else
                        CreateOutOfContext(msg.UtcTime);
                }
                else
                    CreateOutOfContext(msg.UtcTime);
            }
            else
                CreateOutOfContext(msg.UtcTime);
        }
    }
}
