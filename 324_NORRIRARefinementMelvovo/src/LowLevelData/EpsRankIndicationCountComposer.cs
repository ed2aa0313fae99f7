/*
 * Counts rank indications for the Melvovo producer from two PHY CQI reports, aperiodic and
 * periodic type 3, which are handled identically. Each decoded report with a rank of 1 or 2 goes
 * to the base class's rank counter with a count of 1. CreateIfTimeToCreate is then called with the
 * message time, and everything else goes to SharedComposerTask.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Melvovo.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    [ComposerDependency(MessageIdentity.MelvovoPhyCqiAperiodic)]
    [ComposerDependency(MessageIdentity.MelvovoPhyCqiPeriodicType3)]
    public class EpsRankIndicationCountComposer : Shared.EpsRankIndicationCountComposer
    {

        protected override IComposerTask OnActivate()
        {
            // Both receivers and the shared task are offered together, so either report type can
            // feed the same counter.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MelvovoPhyCqiAperiodic>(msg => msg.IsMessage(MessageIdentity.MelvovoPhyCqiAperiodic), OnMelvovoPhyCqiAperiodicMessage),
                ComposerTaskBuilder.Receive<MelvovoPhyCqiPeriodicType3>(msg => msg.IsMessage(MessageIdentity.MelvovoPhyCqiPeriodicType3), OnMelvovoPhyCqiPeriodicType3Message),
                SharedComposerTask
                );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsRankIndicationCountComposer();
        }

        private void OnMelvovoPhyCqiAperiodicMessage(MelvovoPhyCqiAperiodic msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Ranks of 0 and anything above 2 are ignored, so the byte cast below only ever
                // receives 1 or 2. For example, rank 2 calls UpdateEpsRankIndicationCounter(2, 1).
                if (msg.RankIndicator > 0 && msg.RankIndicator <= 2)
                {
                    base.UpdateEpsRankIndicationCounter((byte)msg.RankIndicator, 1);
                    base.CreateIfTimeToCreate(msg.UtcTime);
                }
            }
        }

        private void OnMelvovoPhyCqiPeriodicType3Message(MelvovoPhyCqiPeriodicType3 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Same range filter as the aperiodic handler, so both report types feed the
                // counter under the same rule.
                if (msg.RankIndicator > 0 && msg.RankIndicator <= 2)
                {
                    base.UpdateEpsRankIndicationCounter((byte)msg.RankIndicator, 1);
                    base.CreateIfTimeToCreate(msg.UtcTime);
                }
            }
        }
    }
}
