/*
 * Derives the HS acknowledgement ratio from the HSDPA statistics carried in Datang radio-parameter
 * messages. It marks the ratio out of context when a RAT indication reports a non-UTRAN mode.
 * OnActivate offers the inherited base task alongside the two Datang receivers in a single choice.
 * Each handler acts only after the message decodes and the optional section it needs is present.
 */
namespace NORRIRA.Refinement.Datang
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposerProducerIdentity(ProducerIdentity.DATANG_ANALYZER_DECODER)]
    [ComposerDependency(MessageIdentity.DATANG_OTHER_RADIO_PARAMETERS_GENERIC)]
    [ComposerDependency(MessageIdentity.DATANG_RAT_INDICATION)]
    public class HsAckRateComposer : Shared.HsAckRateComposer
    {
        private enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0x00,
            GSM_Mode = 0x01
        }

        public HsAckRateComposer()
        { }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(
                    (msg) => { return msg.IsMessage(MessageIdentity.DATANG_OTHER_RADIO_PARAMETERS_GENERIC); },
                    this.OnDatangOtherRadioParametersGenericMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(
                    (msg) => { return msg.IsMessage(MessageIdentity.DATANG_RAT_INDICATION); },
                    this.OnDatangRatIndicate));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HsAckRateComposer();
        }

        /// <summary>
        /// Computes acknowledged MAC-HS PDUs divided by received MAC-HS PDUs as a fraction in
        /// Unit.Unity; for example, 45 of 50 gives 0.9, not 90.
        /// </summary>
        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalHsdpaStatistics1 != null)
                {
                    ushort numsDtchHsPdusAcknowledged = msg.parameters.OptionalHsdpaStatistics1.NumMacHsPdusAcknowledged;
                    ushort numsDtchHsPdusReceived = msg.parameters.OptionalHsdpaStatistics1.NumMacHsPdusReceived;

                    // Zero received PDUs would make the division meaningless, so that case is
                    // reported out of context instead.
                    if (numsDtchHsPdusReceived > 0)
                    {
                        // Both ushort counts are cast to double first; integer division would
                        // truncate 45/50 to 0.
                        double ackRate = ((double)numsDtchHsPdusAcknowledged / (double)numsDtchHsPdusReceived);
                        this.Create(msg.UtcTime, new PercentageValue(ackRate, Unit.Unity));
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnDatangRatIndicate(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                var parameters = msg.parameters;

                if (parameters.OptionalRatIndicate != null)
                {
                    // A Rat value of 0 (UTRAN) or an absent RAT section leaves the ratio as it is;
                    // any other value marks it out of context.
                    if (parameters.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
