/*
 * Reports the rank indicator from both aperiodic and periodic type 3 PHY CQI reports through the
 * inherited CreateIfChanged. Both handlers apply the same byte cast, so the latest decoded report
 * of either kind sets the value. Messages matching neither receive go to the shared composer task.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Melvovo.LowLevelData
{
    [ComposerDependency(MessageIdentity.MelvovoPhyCqiPeriodicType3)]
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    [ComposerDependency(MessageIdentity.MelvovoPhyCqiAperiodic)]
    public class EpsRankIndicationComposer : NORRIRA.Refinement.Shared.EpsRankIndicationComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Melvovo.MelvovoPhyCqiAperiodic>(msg => msg.IsMessage(MessageIdentity.MelvovoPhyCqiAperiodic), OnMelvovoPhyCqiAperiodicMessage),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Melvovo.MelvovoPhyCqiPeriodicType3>(msg => msg.IsMessage(MessageIdentity.MelvovoPhyCqiPeriodicType3), OnMelvovoPhyCqiPeriodicType3Message),
                base.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRankIndicationComposer {
            };
        }

        /// <summary>
        /// Aperiodic report path; undecodable messages are skipped.
        /// </summary>
        private void OnMelvovoPhyCqiAperiodicMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoPhyCqiAperiodic msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateIfChanged(msg.UtcTime, (byte)msg.RankIndicator);
            }
        }

        /// <summary>
        /// Periodic type 3 path, which behaves the same as the aperiodic one apart from the message
        /// type.
        /// </summary>
        private void OnMelvovoPhyCqiPeriodicType3Message(NORRIRA.Decoder.Messages.Melvovo.MelvovoPhyCqiPeriodicType3 msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateIfChanged(msg.UtcTime, (byte)msg.RankIndicator);
            }
        }
    }
}
