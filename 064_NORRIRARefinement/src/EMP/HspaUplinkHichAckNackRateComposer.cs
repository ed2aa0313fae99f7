/*
 * Turns each decoded TvpEulPhyInfo message into HICH ACK and NACK ratios for the HSPA uplink, on
 * top of the shared composer of the same name. OnActivate offers a receive step for that message
 * beside the base class's shared task. OnTvpEulPhyInfo counts per-TTI results and passes either
 * two ratios or two out-of-context markers to the inherited Create methods. Nothing is emitted
 * unless the latest HSPA session type is non-null and in context and the message decodes.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using InformationElement=NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.EmpMlaRefinement),
    ComposerDependency(MessageIdentity.TvpEulPhyInfo)]
    public class HspaUplinkHichAckNackRateComposer : global::NORRIRA.Refinement.Shared.HspaUplinkHichAckNackRateComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
                base.SharedComposerTask,
                ComposerTaskBuilder.Receive<TvpEulPhyInfo>(
                    msg => msg.IsMessage(MessageIdentity.TvpEulPhyInfo), 
                    OnTvpEulPhyInfo));
		}

		protected override IComposer OnCreateDefault()
		{
			return new HspaUplinkHichAckNackRateComposer();
		}

        private void OnTvpEulPhyInfo(TvpEulPhyInfo msg)
		{
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                if (msg.OptionalPhyInformation2 != null)
                {
                    // A TTI counts only when EhichInformationValid is 1 and its EhichList is
                    // non-empty. The first list entry picks the bucket: 0 is counted as a NACK and
                    // any other value as an ACK.
                    int hichAckCount = 0;
                    int hichNackCount = 0;
                    foreach (IePhyInformation2ArrayItem tti in msg.OptionalPhyInformation2.TtiPhyInformation)
                    {
                        if (tti.EhichInformationValid == 1 && tti.EhichList.Count > 0)
                        {
                            if (tti.EhichList[0] == 0)
                                hichNackCount++;
                            else
                                hichAckCount++;
                        }
                    }

                    // Both ratios share one denominator, so they add up to 1. For example, 3 ACKs
                    // and 1 NACK give 0.75 and 0.25. With no counted TTI, this guard avoids a
                    // division by zero and both outputs go out of context.
                    if ((hichAckCount + hichNackCount) > 0) 
                    {
                        CreateHspaUplinkHichAckRate(msg.UtcTime, new PercentageValue((double)hichAckCount / (double)(hichAckCount + hichNackCount), Unit.Percent));
                        CreateHspaUplinkHichNackRate(msg.UtcTime, new PercentageValue((double)hichNackCount / (double)(hichAckCount + hichNackCount), Unit.Percent));
                    }
                    else
                    {
                        CreateHspaUplinkHichAckRateOutOfContext(msg.UtcTime);
                        CreateHspaUplinkHichNackRateOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    CreateHspaUplinkHichAckRateOutOfContext(msg.UtcTime);
                    CreateHspaUplinkHichNackRateOutOfContext(msg.UtcTime);
                }
            }
        }

    }
}
