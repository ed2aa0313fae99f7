/*
 * Adds a Qualcomm SIR log report as a source for the shared WCDMA SIR target composer. The base
 * task and this receive task are combined through Choice. Each decoded report has its target
 * scaled from hundredths, and the result is recorded through CreateIfChanged. This is skipped
 * while the latest RRC state shows idle.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommNorriraSirLogReport)]
    public class WcdmaSirTargetComposer : Shared.WcdmaSirTargetComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = BaseComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<QualcommNorriraSirLogReport>(msg => msg.IsMessage(MessageIdentity.QualcommNorriraSirLogReport), OnQualcommNorriraSirLogReport);

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault() { return new Qualcomm.WcdmaSirTargetComposer(); }

        private void OnQualcommNorriraSirLogReport(QualcommNorriraSirLogReport msg) 
        {
            if (msg.TryDecodeMessage() && RrcStateIsIdle() == false)
            {
                // The raw value is in hundredths. For example, 525 becomes 5.25. The cast to
                // double keeps the fraction that integer division would lose.
                CreateIfChanged(msg.UtcTime, (double)msg.SIR_TARGET_x100 / 100);
            }
        }

        /// <summary>
        /// This returns true only when LatestRrcState passes IsNotNullAndInContext and equals Idle.
        /// An unknown state counts as not idle, so reports are still recorded before any RRC state
        /// is seen.
        /// </summary>
        private bool RrcStateIsIdle()
        {
            return LatestRrcState.IsNotNullAndInContext() && LatestRrcState.Value == RrcStateValue.Idle;
        }
    }
}
