/*
 * Counts, for each TvpEulPhyInfo message, how many non-serving ERGCH entries across all TTIs equal
 * 1, and passes that count to the inherited Create. OnActivate puts a receive step for the message
 * beside the base task. The handler acts only when the latest HSPA session type is non-null and in
 * context and the message decodes.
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
    ComposerDependency(MessageIdentity.TvpEulPhyInfo)]
    public class HspaUplinkNonServingCellErgchPowerDownCountComposer : global::NORRIRA.Refinement.Shared.HspaUplinkNonServingCellErgchPowerDownCountComposer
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
            return new HspaUplinkNonServingCellErgchPowerDownCountComposer();
        }

        private void OnTvpEulPhyInfo(TvpEulPhyInfo msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                if (msg.OptionalPhyInformation2 != null)
                {
                    // The count spans every TTI in the message. For example, three TTIs with lists
                    // {1,0}, {1,1} and none give 3. TTIs without an OptionalNonServingErgchList
                    // are skipped.
                    byte powerdowncount = 0;
                    foreach (IePhyInformation2ArrayItem tti in msg.OptionalPhyInformation2.TtiPhyInformation)
                    {
                        if (tti.OptionalNonServingErgchList != null)
                        {
                            foreach (byte ergch in tti.OptionalNonServingErgchList)
                            {
                                if (ergch == 1)
                                {
                                    powerdowncount++;
                                }
                            }
                        }
                    }

                    // A zero count is still reported. Only a missing PhyInformation2 block leaves
                    // the message without any output.
                    Create(msg.UtcTime, powerdowncount);
                }
            }
        }
    }
}
