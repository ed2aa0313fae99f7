namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Refinement for the <see cref="ITdscdmaHsScchTimeslotComposer"/> IE
    /// </summary>
    [ComposerDependency(MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_CONFIGURATION)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class TdscdmaHsScchTimeslotComposer : NORRIRA.Refinement.Shared.TdscdmaHsScchTimeslotComposer
    {
        /// <summary>
        /// Method called when the composer becomes active
        /// </summary>
        /// <returns>The active Composer Task</returns>
        protected override IComposerTask OnActivate()
        {
            // The receiver checks the message identity as well as its type, and Choice pairs it
            // with the inherited BaseComposerTask.
            return ComposerTaskBuilder.Choice(
              ComposerTaskBuilder.Receive<QualcommTdscdmaL1HsdpaConfiguration>(
                msg => msg.IsMessage(MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_CONFIGURATION), OnQualcommTdscdmaL1HsdpaConfiguration),
                this.BaseComposerTask);
        }

        /// <summary>
        /// Method called to create the default version of this composer
        /// </summary>
        /// <returns>An instance of this composer</returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this subclass, so a default instance keeps the HSDPA configuration handler.
            return new TdscdmaHsScchTimeslotComposer();
        }

        /// <summary>
        /// Method called on receiving the QualcommTdscdmaL1HsdpaConfiguration message
        /// </summary>
        /// <param name="msg">QualcommTdscdmaL1HsdpaConfiguration message received</param>
        private void OnQualcommTdscdmaL1HsdpaConfiguration(QualcommTdscdmaL1HsdpaConfiguration msg)
        {
            // Only HSPA or TD-SCDMA as the latest technology lets the message through. Other
            // messages are dropped before decoding.
            if (this.LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Hspa
              && this.LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.TdScdma)
            {
                return;
            }

            // A failed decode or missing version 1 data writes nothing and leaves the previous
            // value.
            if (msg.TryDecodeMessage() && msg.OptionalVersion1 != null)
            {
                // Only the first control channel entry is read. A message with no control
                // channels, or a timeslot of 7 or more, is dropped.
                if (msg.OptionalVersion1.NumCtrlChannel > 0 && msg.OptionalVersion1.Info[0].ScchTimeSlot < 7)
                {
                    // This writes through Create, unlike the other composers here, which use
                    // CreateIfChanged.
                    this.Create(msg.UtcTime, (int)msg.OptionalVersion1.Info[0].ScchTimeSlot);
                }
            }
        }
    }
}
