/*
 * Reports how many entries a TvpEulEtfciSelectionScheduling message's EdpcchArray holds, on top of
 * the shared composer. OnActivate adds a receive step for that message beside the base task. The
 * handler works only while the latest HSPA session type is non-null and in context and the message
 * decodes.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using InformationElement=NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.EmpMlaRefinement),
    ComposerDependency(MessageIdentity.TvpEulEtfciSelectionScheduling)]
    public class HspaUplinkNumberOfTtisReportedComposer : global::NORRIRA.Refinement.Shared.HspaUplinkNumberOfTtisReportedComposer
	{
        protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(
                    msg => msg.IsMessage(MessageIdentity.TvpEulEtfciSelectionScheduling),  
                    OnTvpEulEtfciSelectionScheduling));
		}

		protected override IComposer OnCreateDefault()
		{
			return new HspaUplinkNumberOfTtisReportedComposer();
		}

		private void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
		{
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                // An absent OptionalEdpcchInformation block and an empty array are treated alike.
                // Both yield an out-of-context value instead of a zero count.
                if (msg.OptionalEdpcchInformation != null && msg.OptionalEdpcchInformation.EdpcchArray.Count > 0)
                {
                    Create(msg.UtcTime, (byte)msg.OptionalEdpcchInformation.EdpcchArray.Count);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
