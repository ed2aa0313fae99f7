/*
 * Emits the share of uplink E-DPCCH entries whose happy bit is set in each scheduling message, but
 * only while an HSPA session is in context. Each message is handled independently, with no state
 * kept between messages.
 */
using System;
using System.Linq;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.EMP.Hspa
{
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA)]
    [ComposerDependency(MessageIdentity.TvpEulEtfciSelectionScheduling)]
    public class HspaUplinkHappyRateComposer : Shared.HspaUplinkHappyRateComposer
    {
        /// <summary>
        /// Overrides base.OnActivate().
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpEulEtfciSelectionScheduling), OnTvpEulEtfciSelectionScheduling),
                 BaseComposerTask);
        }

        /// <summary>
        /// Overrides base.OnCreateDefault().
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkHappyRateComposer();
        }

        private void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            // Outside an HSPA session, or when decoding fails, nothing is emitted, not even
            // out-of-context.
            if (LatestHspaSessionType.IsNotNullAndInContext())
            {
                if (msg.TryDecodeMessage())
                {
                    if (msg.OptionalEdpcchInformation != null &&
                        msg.OptionalEdpcchInformation.EdpcchArray.Count > 0)
                    {
                        // The HappyBit values are summed over all entries and divided by the entry
                        // count. For example, bits 1,1,0,1 give 3/4 = 0.75, which is stored as a
                        // fraction tagged as Percent and is not scaled by 100.
                        int happyBit = 0;
                        foreach (IeEdpcchInformation.EdpcchArrayElement arrayElement
                            in msg.OptionalEdpcchInformation.EdpcchArray)
                        {
                            happyBit += arrayElement.HappyBit;
                        }
                        Create(msg.UtcTime,
                            new PercentageValue(((double)happyBit) / msg.OptionalEdpcchInformation.EdpcchArray.Count,
                            Unit.Percent));
                    }
                    else
                    {
                        // A missing E-DPCCH block or an empty array emits out-of-context, which
                        // also avoids dividing by zero.
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
