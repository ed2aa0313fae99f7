/*
 * Derives the residual HSDSCH block error rate for TD-SCDMA from HiSilicon HSDPA link statistics
 * indications, using each carrier's HsdschSblerAverage. A message is used only if it decodes and
 * the base class's latest radio technology is valid and TdScdma. A carrier count of 1 sends a
 * single value and a count above 1 sends a two-entry list. A missing optional value, or any other
 * unusable input, ends in CreateAllOutOfContext.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconGuHsdpaLinkStatisticsInd)]
    public class HspaDschBlockErrorRateResidualComposer : NORRIRA.Refinement.Shared.HspaDschBlockErrorRateResidualComposer
    {
        /// <summary>
        /// This is the count of entries copied in the multi-carrier loop. It has to stay in step
        /// with the null checks, which cover only indices 0 and 1.
        /// </summary>
        int maxCarrierNum = 2;//we suppose there are two carriers

        #region named blocks

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    BaseComposerTask,
                    ComposerTaskBuilder
                        .Receive<HiSiliconGuHsdpaLinkStatisticsInd>(
                            msg => msg.IsMessage(MessageIdentity.HiSiliconGuHsdpaLinkStatisticsInd),
                            OnHiSiliconGuHsdpaLinkStatisticsInd));
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new HspaDschBlockErrorRateResidualComposer();
        }
        #endregion

        private void OnHiSiliconGuHsdpaLinkStatisticsInd(HiSiliconGuHsdpaLinkStatisticsInd msg)
        {
            // The radio technology comes from base-class state, so this composer emits values only
            // while that state says TD-SCDMA. Otherwise every output is marked out of context.
            if (msg.TryDecodeMessage() &&
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRadioTechnology) &&
                LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.TdScdma
                )
            {
                //Residual: msg.CarrierNum=1
                if (msg.CarrierNum == 1U)
                {
                    // HsdschSblerAverage and its optional value may be missing. Each link is
                    // checked before it is read, and a gap leads to CreateAllOutOfContext.
                    if (msg.HsdpaLinkStatistics != null &&
                        msg.HsdpaLinkStatistics[0].HsdschSblerAverage != null &&
                        msg.HsdpaLinkStatistics[0].HsdschSblerAverage.Optionalvalue_x1K != null
                        )
                    {
                        // The value is divided by 1000 to give a percentage: for example, a raw
                        // 12345 becomes 12.345 percent.
                        CreateSingleBlockErrorRateResidual(msg.UtcTime,
                            new PercentageValue(msg.HsdpaLinkStatistics[0].HsdschSblerAverage.Optionalvalue_x1K.value_x1K / 1000d, Unit.Percent));
                    }
                    else
                    {
                        CreateAllOutOfContext(msg.UtcTime);
                    }
                }
                else if (msg.CarrierNum > 1U)
                {
                    // The values of both entries 0 and 1 are required; there is no partial result
                    // when only one carrier reports. A CarrierNum of 0 skips both branches and
                    // emits nothing.
                    if (msg.HsdpaLinkStatistics != null &&
                        msg.HsdpaLinkStatistics[0].HsdschSblerAverage != null &&
                        msg.HsdpaLinkStatistics[0].HsdschSblerAverage.Optionalvalue_x1K != null
                        &&
                        msg.HsdpaLinkStatistics[1].HsdschSblerAverage != null &&
                        msg.HsdpaLinkStatistics[1].HsdschSblerAverage.Optionalvalue_x1K != null)
                    {
                        // Each list entry keeps the index of its carrier, with entry 0 first.
                        var blocks = new List<PercentageValue>();
                        for (int i = 0; i < maxCarrierNum; i++)
                        {
                            blocks.Add(new PercentageValue(msg.HsdpaLinkStatistics[i].HsdschSblerAverage.Optionalvalue_x1K.value_x1K / 1000d, Unit.Percent));
                        }
                        CreateMultiCarrierBlockErrorRateResidual(msg.UtcTime, blocks);
                    }
                    else
                    {
                        CreateAllOutOfContext(msg.UtcTime);
                    }
                }
            }
            else
            {
                // Covers both a decode failure and a technology other than TD-SCDMA.
                CreateAllOutOfContext(msg.UtcTime);
            }
        }
    }
}
