using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm
{
    using Qualcomm = NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>
    /// Composer for HSPDSCH CQI Feedback Cycle information.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommHsdpaConfiguration)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Default)]
    public class HspaCqiFeedbackCycleComposer : Shared.HspaCqiFeedbackCycleComposer
    {
        /// <summary>
        /// Called when configuration for <see cref="ComposerBase{IComposerOutput}"/> is needed.
        /// </summary>
        /// <returns>Configuration for <see cref="ComposerBase{IComposerOutput}"/>.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm.QualcommHsdpaConfiguration>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommHsdpaConfiguration),
                    OnQualcommHsdpaConfiguration));
        }

        /// <summary>
        /// Called when the default instance of this composer is needed.
        /// Create and return a new instance of the default implementation.
        /// </summary>
        /// <returns>A new default composer instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new HspaCqiFeedbackCycleComposer();
        }

        #region event handler
        private void OnQualcommHsdpaConfiguration(Qualcomm.QualcommHsdpaConfiguration msg)
        {
            // A configuration message is ignored unless an HSPA session type is in context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) == false) return;

            // A failed decode and an absent HS-DPCCH block are treated alike: nothing is emitted.
            // Only a present DISABLE branch ends the feedback cycle, through CreateOutOfContext at
            // the message time. Any other configuration produces no output from this handler.
            if ((msg.TryDecodeMessage() == false) || (msg.OptionalhsDpcch == null)) return;
            if (msg.OptionalhsDpcch.OptionalDISABLE != null) base.CreateOutOfContext(msg.UtcTime);
        }

        #endregion
    }
}
