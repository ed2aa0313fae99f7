namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composer responsible for creating the Gsm Timeslot from txt-file hisilicon UE_CHANNARY_PARAMETER_INDI.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconChannelParameterInd)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class GsmTimeslotComposer : NORRIRA.Refinement.Shared.ServingChannel.GsmTimeslotComposer
    {
        #region Public Methods And Operators

        /// <summary>
        /// Defines the composer composition in the activation phase.
        /// </summary>
        /// <returns>
        /// A composition defined by a <see cref="IComposerTask"/>.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // The channel parameter message is offered alongside the inherited composition.
            return ComposerTaskBuilder.Choice(
                  ComposerTaskBuilder.Receive<HiSiliconChannelParameterInd>(
                      msg => msg.IsMessage(MessageIdentity.HiSiliconChannelParameterInd),
                      this.OnHiSiliconChannelParameterInd),
                  this.BaseComposerTask);
        }

        /// <summary>
        /// Creates the default composer if no composer was found for the given working set.
        /// </summary>
        /// <returns>
        /// The composer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new GsmTimeslotComposer();
        }
        #endregion        

        #region Methods

        /// <summary>
        /// Only the timeslot number is read from the channel parameter message. A failed decode is
        /// not ignored; it marks the timeslot out of context at the message time.
        /// </summary>
        private void OnHiSiliconChannelParameterInd(HiSiliconChannelParameterInd msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateIfChanged(msg.UtcTime, (byte)msg.TsNum);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
        #endregion        
    }
}
