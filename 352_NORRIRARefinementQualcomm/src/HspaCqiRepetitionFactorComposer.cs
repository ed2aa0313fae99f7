using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    using Qualcomm = NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>
    /// Composer for HSPDSCH CQI Repetition Factor information.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommHsdpaConfiguration)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Default)]
    public class HspaCqiRepetitionFactorComposer : Shared.HspaCqiRepetitionFactorComposer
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
            return new HspaCqiRepetitionFactorComposer();
        }

        #region event handler
        private void OnQualcommHsdpaConfiguration(Qualcomm.QualcommHsdpaConfiguration msg)
        {
            // A configuration message is ignored unless an HSPA session type is in context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) == false) return;

            if (msg.TryDecodeMessage() == false) return;

            // Output depends only on the DISABLE branch of the HS-DPCCH configuration. When that
            // branch is present, CreateOutOfContext ends the repetition factor at the message
            // time. Any other HS-DPCCH content, or none at all, emits nothing from this handler.
            if (msg.OptionalhsDpcch == null) return;
            if (msg.OptionalhsDpcch.OptionalDISABLE != null) base.CreateOutOfContext(msg.UtcTime);
        }

        #endregion
    }
}
