namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Composer responsible for creating Tdscdma timelsot.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTDSDPCHConfigReqInformation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaTimeslotDirectionComposer : NORRIRA.Refinement.Shared.TdscdmaTimeslotDirectionComposer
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
            // The DPCH configuration message is offered alongside the inherited composition.
            return ComposerTaskBuilder.Choice(
                  ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsDPCHConfigReqInformation>(
                      msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTDSDPCHConfigReqInformation),
                      this.OnHiSiliconInterlayerTdsDpchConfigReqInformation),
                  this.BaseComposerTask);
        }

        /// <summary>
        /// Creates the default composer.
        /// </summary>
        /// <returns>
        /// The default composer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaTimeslotDirectionComposer();
        }
        #endregion

        #region Methods

        /// <summary>
        /// The message only acts as a trigger. None of its fields are read; a successful decode
        /// makes the base class update the timeslot direction. A failed decode changes nothing.
        /// </summary>
        private void OnHiSiliconInterlayerTdsDpchConfigReqInformation(HiSiliconInterlayerTdsDPCHConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.UpdateTimeslotDirection();
            }           
        }
        #endregion        
    }
}
