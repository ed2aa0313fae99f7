namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// This class represents Composer UmtsTdscdmaHsSichTimeslot.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(typeof(QualcommTdscdmaL1HsdpaConfiguration), MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_CONFIGURATION)]
#pragma warning disable 618
    public class TdscdmaHsSichTimeslotComposer : Shared.TdscdmaHsSichTimeslotComposer
#pragma warning restore 618
    {
        #region Protected methods

        /// <summary>
        /// Called when this Composer is supposed to activate its internal composers.
        /// </summary>
        /// <returns>The IComposerTask.</returns>
        protected override IComposerTask OnActivate()
        {
            // Two tasks are offered through ComposerTaskBuilder.Choice: the receiver for the HSDPA
            // configuration message and the base composer's own task.
            var activateComposers = new IComposerTask[2];

            activateComposers[0] =
                ComposerTaskBuilder.Receive<QualcommTdscdmaL1HsdpaConfiguration>(
                    msg => msg.IsMessage(MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_CONFIGURATION),
                    OnQualcommTdscdmaL1HsdpaConfiguration);

            activateComposers[1] = BaseComposerTask;

            return ComposerTaskBuilder.Choice(activateComposers);
        }

        /// <summary>
        /// Creates a default instance of this type.
        /// </summary>
        /// <returns>The IComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsSichTimeslotComposer();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Called when a message of type QualcommTdscdmaL1HsdpaConfiguration should be handled.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnQualcommTdscdmaL1HsdpaConfiguration(QualcommTdscdmaL1HsdpaConfiguration msg)
        {
            // The message is used only while the latest radio technology is unknown or WCDMA;
            // under any other technology it is ignored.
            if (LatestRadioTechnology == RadioTechnology.Unknown || LatestRadioTechnology == RadioTechnology.WCDMA)
            {
                // The order of the checks matters. The message is decoded first, then the version
                // 1 block is null-checked, then NumCtrlChannel is checked before Info[0] is read.
                // A timeslot of 7 or more is dropped.
                if (msg.TryDecodeMessage() && msg.OptionalVersion1 != null && msg.OptionalVersion1.NumCtrlChannel > 0 &&
                    msg.OptionalVersion1.Info[0].SichTimeSlot < 7)
                {
                    // Only the first control channel's SICH timeslot is reported; any further
                    // entries in Info are ignored.
                    Create(msg.UtcTime, msg.OptionalVersion1.Info[0].SichTimeSlot);
                }
            }
        }

        #endregion
    }
}
