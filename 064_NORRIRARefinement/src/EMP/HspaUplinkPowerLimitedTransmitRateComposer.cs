/*
 * Derives, for each TvpEulEtfciSelectionScheduling message, the share of EDPCCH entries marked
 * power limited and publishes it through the inherited Create. OnActivate pairs a receive step for
 * that message with the base class's shared task. The handler acts only when the latest HSPA
 * session type is non-null and in context and the message decodes.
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
    ComposerDependency(MessageIdentity.TvpEulEtfciSelectionScheduling)]
    public class HspaUplinkPowerLimitedTransmitRateComposer : global::NORRIRA.Refinement.Shared.HspaUplinkPowerLimitedTransmitRateComposer
	{
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.SharedComposerTask,
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(
                    msg => msg.IsMessage(MessageIdentity.TvpEulEtfciSelectionScheduling),
                    OnTvpEulEtfciSelectionScheduling));
        }

		protected override IComposer OnCreateDefault()
		{
			return new HspaUplinkPowerLimitedTransmitRateComposer();
		}

		private void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
		{
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                if (msg.OptionalEdpcchInformation != null)
                {
                    // Each entry's PowerLimited value is added as it is. For example, four entries
                    // with values 1, 0, 0 and 1 sum to 2, and the reported ratio is 2 / 4 = 0.5.
                    byte powerLimitedCount = 0;
                    foreach (var element in msg.OptionalEdpcchInformation.EdpcchArray)
                    {
                        powerLimitedCount = (byte)(powerLimitedCount + element.PowerLimited);
                    }

                    // The count check keeps the division away from zero. An empty array and a
                    // missing block both give an out-of-context result.
                    if (msg.OptionalEdpcchInformation.EdpcchArray.Count > 0)
                        Create(msg.UtcTime, new PercentageValue(powerLimitedCount / (double) msg.OptionalEdpcchInformation.EdpcchArray.Count, Unit.Percent));
                    else
                        CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
		}
    }
}
