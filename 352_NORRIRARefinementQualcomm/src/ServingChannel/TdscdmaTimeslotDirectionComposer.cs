/*
 * Lets Qualcomm TD-SCDMA downlink and uplink DPCH configuration messages start the shared timeslot
 * direction composer's UpdateTimeslotDirection. The two receive tasks and the base task are
 * offered together through Choice. Neither handler reads any field of its message. A successful
 * decode alone is the trigger, so the direction is always worked out by the base class from state
 * it holds.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")] // caused be Prototype.MessageIdentity
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommL1UlDpcchConfigurationsTdscdma)]
    public class TdscdmaTimeslotDirectionComposer : Shared.TdscdmaTimeslotDirectionComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[3];
            tasks[0] = ComposerTaskBuilder.Receive<QualcommTdscdmaL1DpchDlConfiguration>(msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration), OnQualcommTdscdmaL1DpchDlConfiguration);
            tasks[1] = ComposerTaskBuilder.Receive<QualcommTdscdmaL1UlDpchConfigurations>(msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1UlDpchConfigurations), OnQualcommTdscdmaL1UlDpchConfigurations);
            tasks[2] = BaseComposerTask;

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault() { return new Qualcomm.ServingChannel.TdscdmaTimeslotDirectionComposer(); }

        /// <summary>
        /// Handles a downlink configuration message. A message that fails to decode triggers no
        /// update, so the base class never recomputes on malformed input.
        /// </summary>
        private void OnQualcommTdscdmaL1DpchDlConfiguration(QualcommTdscdmaL1DpchDlConfiguration msg)
        {
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            UpdateTimeslotDirection();
        }

        /// <summary>
        /// Handles an uplink configuration message with the same steps as the downlink handler.
        /// Either direction's configuration arriving prompts a recomputation of the whole timeslot
        /// direction.
        /// </summary>
        private void OnQualcommTdscdmaL1UlDpchConfigurations(QualcommTdscdmaL1UlDpchConfigurations msg)
        {
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            UpdateTimeslotDirection();
        }
    }
}
