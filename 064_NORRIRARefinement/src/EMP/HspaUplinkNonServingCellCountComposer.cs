/*
 * Reports the NoOfNonServingErgch value from TvpEulPhyInfo messages, on top of the shared
 * composer. OnActivate adds a receive step for that message beside the base task. The handler acts
 * only while the latest HSPA session type is non-null and in context and the message decodes.
 */
using System.Linq;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using InformationElement=NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.EmpMlaRefinement),
    ComposerDependency(MessageIdentity.TvpEulPhyInfo)]
    public class HspaUplinkNonServingCellCountComposer : global::NORRIRA.Refinement.Shared.HspaUplinkNonServingCellCountComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpEulPhyInfo>(
                    msg => msg.IsMessage(MessageIdentity.TvpEulPhyInfo), 
                    OnTvpEulPhyInfo));
		}

		protected override IComposer OnCreateDefault()
		{
			return new HspaUplinkNonServingCellCountComposer();
		}

        private void OnTvpEulPhyInfo(TvpEulPhyInfo msg)
		{
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                if (msg.OptionalPhyInformation2 != null)
                {
                    // Only the last TTI's value is used, and CreateIfChanged decides whether it is
                    // reported. A missing PhyInformation2 block or an empty TTI list emits
                    // nothing, not an out-of-context value.
                    if(msg.OptionalPhyInformation2.TtiPhyInformation.Count > 0)
                    {
                        CreateIfChanged(msg.UtcTime, msg.OptionalPhyInformation2.TtiPhyInformation.Last().NoOfNonServingErgch);
                    }
                }
            }
        }
    }
}
