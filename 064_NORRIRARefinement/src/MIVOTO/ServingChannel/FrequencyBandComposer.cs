/*
 * Derives a GSM frequency band from each successfully decoded TvpMphChannelReport. Only the first
 * present section among idle, circuit-switched dedicated and packet idle/transfer supplies the
 * BCCH ARFCN, which UpdateMivotoFrequencyBand turns into a band and a 10-bit ARFCN for the base
 * EvaluateFrequencyBand. The idle and dedicated paths then also call the base
 * EvaluateFrequencyBandTch.
 */
#region Using Directives

#endregion

namespace NORRIRA.Refinement.MIVOTO.ServingChannel
{
    #region Using Directives

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.ServingChannel;

    #endregion

    /// <summary>
    /// Composer of GsmFrequencyBand value.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Empros)]
    [ComposerDependency(MessageIdentity.TvpMphChannelReport)]
    public class FrequencyBandComposer : Shared.ServingChannel.FrequencyBandComposer
    {
        /// <summary>
        /// Called when this composer has been activated.
        /// </summary>
        /// <returns>This composer's default <c>IComposerTask</c> instance.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpMphChannelReport>(
                    msg => msg.IsMessage(MessageIdentity.TvpMphChannelReport),
                    OnTvpMphChannelReportMessage));
        }

        /// <summary>
        /// Creates a shallow copy of this class instance with default parameter values.
        /// </summary>
        /// <returns>An <c>IComposer</c> instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new FrequencyBandComposer();
        }

        /// <summary>
        /// Called when a <c>TvpMphChannelReport</c> message has been received.
        /// </summary>
        /// <param name="msg">The received <c>TvpMphChannelReport</c> message.</param>
        private void OnTvpMphChannelReportMessage(TvpMphChannelReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                // A report that fails to decode produces no band update.
                return;
            }

            // The else-if chain means that if several sections are present, idle wins, then
            // dedicated.
            if (msg.OptionalIDLE != null)
            {
                this.UpdateMivotoFrequencyBand(msg.UtcTime, msg.OptionalIDLE.BCCH_ARFCN.ARFCN);
                this.EvaluateFrequencyBandTch(msg.UtcTime);
            }
            else if (msg.OptionalCSDEDICATED != null)
            {
                this.UpdateMivotoFrequencyBand(msg.UtcTime, msg.OptionalCSDEDICATED.BCCH_ARFCN.ARFCN);
                // The same above-1023 test that selects Band1900 also sets the isMaio flag passed
                // to the TCH evaluation.
                bool isMaio = msg.OptionalCSDEDICATED.BCCH_ARFCN.ARFCN > 1023;
                this.EvaluateFrequencyBandTch(msg.UtcTime, isMaio);
            }
            else if (msg.OptionalPACKETIDLETRANSFER != null)
            {
                // The packet path updates the band only; it does not call
                // EvaluateFrequencyBandTch.
                this.UpdateMivotoFrequencyBand(msg.UtcTime, msg.OptionalPACKETIDLETRANSFER.BCCH_ARFCN.ARFCN);
            }
        }

        private void UpdateMivotoFrequencyBand(UtcTime utcTime, ushort arfcn)
        {
            // Raw values 0 to 1023 keep Band1800; larger values switch to Band1900.
            PairedBand mivotoGsmFrequencyBand = Gsm.Band1800;
            if (arfcn > 1023)
            {
                mivotoGsmFrequencyBand = Gsm.Band1900;
            }

            // Masking with 1023 keeps the low 10 bits, so the ARFCN is always 0 to 1023 and fits a
            // short. For example, a raw value of 1536 gives Band1900 and ARFCN 512, while a raw
            // 600 gives Band1800 and ARFCN 600.
            this.EvaluateFrequencyBand(utcTime, new GsmArfcn((short)(arfcn & 1023)), mivotoGsmFrequencyBand);
        }
    }
}
