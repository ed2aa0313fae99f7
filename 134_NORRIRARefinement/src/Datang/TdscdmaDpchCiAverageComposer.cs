namespace NORRIRA.Refinement.Datang
{
    using Decoder.Messages.Datang;
    using IdentityRepository;
    using Refinement.Composer;

    /// <summary>
    /// TDSCDMA DPCH CI average composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(MessageIdentity.DATANG_RAT_INDICATE)]
    [ComposerDependency(MessageIdentity.DATANG_DEDICATED_CHANNEL_CONFIGURATION)]
    public class TdscdmaDpchCiAverageComposer : Shared.TdscdmaDpchCiAverageComposer
    {
        /// <summary>
        /// The DATANG Network RAT indicators
        /// </summary>
        private enum DatangRatIndicator : byte
        {
            /// <summary>
            /// UTRAN mode
            /// </summary>
            UTRAN_Mode = 0,

            /// <summary>
            /// GSM mode
            /// </summary>
            GSM_Mode
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TdscdmaDpchCiAverageComposer"/> class.
        /// </summary>
        public TdscdmaDpchCiAverageComposer()
        {
        }

        /// <summary>
        /// <para>
        /// When the composer is activated, it returns the activation task.
        /// This task is only used while activating the composer and is implemented by the
        /// inheriting composer classes.
        /// </para>
        /// </summary>
        /// <returns>
        /// The activation task.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // This class itself only ever marks the value out of context. Whatever else
            // BaseComposerTask handles is left to it.
            return ComposerTaskBuilder.Choice(this.BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>(msg => msg.IsMessage(MessageIdentity.DATANG_DEDICATED_CHANNEL_CONFIGURATION), this.OnDatangDedicatedChannelConfigurationMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DATANG_RAT_INDICATE), this.OnDatangRatIndicateMessage));
        }

        /// <summary>
        /// Create the default data model object.
        /// </summary>
        /// <returns>
        /// The default data model object.
        /// </returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaDpchCiAverageComposer();
        }

        /// <summary>
        /// Handles the <see cref="DatangDedicatedChannelConfiguration"/> message.
        /// </summary>
        /// <param name="msg">The <see cref="DatangDedicatedChannelConfiguration"/> message.</param>
        private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
        {
            // A decoded configuration that carries dedicated physical channel parameters marks the
            // value out of context. A configuration without them, or one that fails to decode,
            // leaves the value unchanged.
            if (msg.TryDecodeMessage() &&
                msg.parameters != null &&
                msg.parameters.OptionalDedicatedPhychParameters != null)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Handle the <see cref="DatangRatIndicate"/> message.
        /// </summary>
        /// <param name="msg">The <see cref="DatangRatIndicate"/> message.</param>
        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeBasicRadioParameters parameters = msg.parameters;
                // Any RAT value other than UTRAN_Mode (0) marks the value out of context. An
                // undecodable message, or one without the indicator, is ignored.
                if (parameters.OptionalRatIndicate != null && parameters.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
