namespace NORRIRA.Refinement.Melvovo.UeState
{
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Sets the radio technology from the camped cell's RAT. E-UTRA is the only RAT mapped to a
    /// value.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    [ComposerDependency(MessageIdentity.MelvovoCampCellInfo)]
    public class RadioTechnologyComposer : Shared.RadioTechnologyComposer
    {
        /// <summary>
        /// Subscribe by using the composer system (IComposer)
        /// </summary>
        /// <returns>A composer task with choice of receives.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<MelvovoCampCellInfo>(
                        msg => msg.IsMessage(MessageIdentity.MelvovoCampCellInfo),
                        OnMelvovoCampCellInfoMessage),
                        this.BaseComposerTask);
        }

        /// <summary>
        /// Create default instance of the composer.
        /// </summary>
        /// <returns>
        /// A instance of NORRIRA.Refinement.Melvovo.UeState.RadioTechnologyComposer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new RadioTechnologyComposer();
        }

        /// <summary>
        /// Handle the decoded MelvovoCampCellInfo
        /// </summary>
        /// <param name="msg">
        /// The decoded message
        /// </param>
        private void OnMelvovoCampCellInfoMessage(MelvovoCampCellInfo msg)
        {
            // A message that fails to decode leaves the current technology unchanged.
            if (msg.TryDecodeMessage())
            {
                // Every RAT other than E-UTRA clears the value instead of mapping it. This leaves
                // no LTE value for composers that require one.
                switch (msg.CampedCellInfo.Rat)
                {
                    case EpsRat.EmmRatEutran:
                        this.SetValue(RadioTechnology.Lte);
                        break;
                    default:
                        this.ClearValue();
                        break;
                }
            }
        }
    }
}
