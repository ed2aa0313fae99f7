/*
 * Emits two values per E-DPCCH scheduling message while an HSPA session is in context: the average
 * serving grant looked up for every entry, and the rounded average serving grant index over
 * entries whose index is not the none marker. A missing or empty E-DPCCH array emits
 * out-of-context for all outputs instead.
 */
using System;
using System.Linq;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Hspa;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA)]
    [ComposerDependency(MessageIdentity.TvpEulEtfciSelectionScheduling)]
    public class HspaUplinkServingGrantAverageComposer : Shared.HspaUplinkServingGrantAverageComposer
    {
        /// <summary>
        /// Index value that is excluded from the index average.
        /// </summary>
        private const int UsedServingGrantIndexNone = 38;

        /// <summary>
        /// Overrides base.OnActivate().
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpEulEtfciSelectionScheduling), OnTvpEulEtfciSelectionScheduling));
        }

        /// <summary>
        /// Overrides base.OnCreateDefault().
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkServingGrantAverageComposer();
        }

        private void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            // Because of short-circuit evaluation, decoding is only attempted while an HSPA
            // session is in context; if either test fails, nothing is emitted.
            if (LatestHspaSessionType.IsNotNullAndInContext() &&
                msg.TryDecodeMessage())
            {
                if (null != msg.OptionalEdpcchInformation)
                {
                    double averageServingGrant = 0;
                    ushort averageServingGrantIndex = 0;
                    byte count = 0;

                    foreach (IeEdpcchInformation.EdpcchArrayElement arrayElement
                        in msg.OptionalEdpcchInformation.EdpcchArray)
                    {
                        // For example, indices 20, 38, 22 give an index sum of 42 over a count of
                        // 2, so the index average is 21.
                        if (arrayElement.UsedSgIndex != UsedServingGrantIndexNone)
                        {
                            averageServingGrantIndex += arrayElement.UsedSgIndex;
                            count++;
                        }

                        // Unlike the index average, every entry is looked up here, including index
                        // 38, and the divisor below is the full entry count (3 in the example).
                        averageServingGrant += ServingGrantIndexConverter.Lookup(arrayElement.UsedSgIndex);
                    }
                    if (msg.OptionalEdpcchInformation.EdpcchArray.Count > 0)
                    {
                        base.CreateServingGrantAverage(msg.UtcTime, averageServingGrant / msg.OptionalEdpcchInformation.EdpcchArray.Count);
                        if (count > 0)
                        {
                            // Math.Round uses banker's rounding by default, so an average of 10.5
                            // becomes 10. When every entry is 38, only the grant average is
                            // emitted.
                            base.CreateServingGrantAverageIndex(msg.UtcTime, (byte)Math.Round((double)averageServingGrantIndex / (double)count));
                        }
                    }
                    else
                    {
                        CreateAllOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    CreateAllOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
