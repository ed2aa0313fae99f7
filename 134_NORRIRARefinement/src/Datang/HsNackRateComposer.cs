/*
 * Derives the HS negative-acknowledgement rate from the HSDPA statistics in Datang radio-parameter
 * messages, as the complement of the acknowledged fraction. It marks the rate out of context when
 * a RAT indication reports a non-UTRAN mode. OnActivate joins the inherited shared task with
 * receivers for the two Datang messages. Each handler acts only when decoding succeeds and the
 * optional section it needs is present.
 */
namespace NORRIRA.Refinement.Datang
{
    using Refinement;
    using Refinement.Composer;
    using Refinement.Utility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.IdentityRepository;

    [ComposerDependency(MessageIdentity.DATANG_OTHER_RADIO_PARAMETERS_GENERIC)]
    [ComposerDependency(MessageIdentity.DATANG_RAT_INDICATION)]
    [ComposerProducerIdentity(ProducerIdentity.DATANG_ANALYZER_DECODER)]
    public class HsNackRateComposer : Shared.HsNackRateComposer
    {
        private enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0x00,
            GSM_Mode = 0x01
        }

        public HsNackRateComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Unlike its sibling composers, this one chains the inherited SharedComposerTask
            // rather than BaseComposerTask.
            return ComposerTaskBuilder.Choice(
                    this.SharedComposerTask,
                    ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(
                        (msg) => { return msg.IsMessage(MessageIdentity.DATANG_OTHER_RADIO_PARAMETERS_GENERIC); },
                        this.OnDatangOtherRadioParametersGenericMessage),
                    ComposerTaskBuilder.Receive<DatangRatIndicate>(
                        (msg) => { return msg.IsMessage(MessageIdentity.DATANG_RAT_INDICATION); },
                        this.OnDatangRatIndicate)
                );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HsNackRateComposer();
        }

        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalHsdpaStatistics1 != null)
                {
                    ushort numsDtchHsPdusAcknowledged = msg.parameters.OptionalHsdpaStatistics1.NumMacHsPdusAcknowledged;
                    ushort numsDtchHsPdusReceived = msg.parameters.OptionalHsdpaStatistics1.NumMacHsPdusReceived;

                    // Zero received PDUs would make the division meaningless, so the rate is
                    // reported out of context instead.
                    if (numsDtchHsPdusReceived > 0)
                    {
                        double ackRate = ((double)numsDtchHsPdusAcknowledged / (double)numsDtchHsPdusReceived);

                        // The NACK rate is 1 minus the acknowledged fraction, in Unit.Unity; for
                        // example, 45 acknowledged of 50 received gives 1 - 0.9 = 0.1.
                        this.Create(msg.UtcTime, new PercentageValue(1.0 - ackRate, Unit.Unity));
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
                    // A Rat byte of 0 (UTRAN) or an absent RAT section leaves the rate alone; any
                    // other value marks it out of context.
                    if (parameters.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
