/*
 * Turns decoded Datang radio-parameter messages into the 16QAM share of the HS-SCCH samples in
 * each message. It marks the value out of context when a RAT indication reports a mode other than
 * UTRAN. OnActivate builds one choice of three receivers, the two Datang handlers plus the
 * inherited base task, so each matching message is routed to its handler. Each handler acts only
 * if the message decodes and the optional section it reads is present; otherwise it produces
 * nothing.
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
    public class Hs16QamRateComposer : Shared.Hs16QamRateComposer
    {
        /// <summary>
        /// Values are compared with the Modulation byte of each sample; a sample with any other
        /// value falls into neither count.
        /// </summary>
        private enum HsModulation
        {
            MODULATION_QPSK = 0x00,
            MODULATION_16QAM = 0x01
        }

        private enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0x00,
            GSM_Mode = 0x01
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                new IComposerTask[]
                    {
                       ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(
                       (msg) => { return msg.IsMessage(MessageIdentity.DATANG_OTHER_RADIO_PARAMETERS_GENERIC); },
                       this.OnDatangOtherRadioParametersGenericMessage),
                    ComposerTaskBuilder.Receive<DatangRatIndicate>(
                       (msg) => { return msg.IsMessage(MessageIdentity.DATANG_RAT_INDICATION); },
                       this.OnDatangRatIndicateMessage),
                    this.BaseComposerTask,
                });
        }

        /// <summary>
        /// Hands the framework a new, separate instance of this composer.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new Hs16QamRateComposer();
        }

        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalHsScchInformation != null)
                {
                    // The counters are doubles so that the later division is floating point
                    // without casts.
                    double hsModulationQpsk = 0;
                    double hsModulation16Qam = 0;

                    // A null sample list leaves both counts at zero, which leads to the
                    // out-of-context branch below rather than a 0% value.
                    if (msg.parameters.OptionalHsScchInformation.OptionalSamples == null)
                    {
                        hsModulationQpsk = 0.0;
                        hsModulation16Qam = 0.0;
                    }
                    else
                    {
                        foreach (var item in msg.parameters.OptionalHsScchInformation.OptionalSamples)
                        {
                            switch ((HsModulation)item.Modulation)
                            {
                                case HsModulation.MODULATION_QPSK:
                                    hsModulationQpsk++;
                                    break;
                                case HsModulation.MODULATION_16QAM:
                                    hsModulation16Qam++;
                                    break;
                            }
                        }
                    }

                    double totModulation = (hsModulationQpsk + hsModulation16Qam);  //HS-SCCH number of TTIs  
                    // Zero total covers a missing list, an empty list, or samples with only
                    // unrecognised modulation values; this guard also prevents a division by zero.
                    if (totModulation > 0)
                    {
                        // The share is a percentage of the counted samples; e.g. 3 QPSK and 1 16QAM
                        // give 100 * 1 / 4 = 25.
                        double qam16Rate = (hsModulation16Qam / totModulation) * 100.0;
                        // The value is stored in Unit.Percent on a 0 to 100 scale, unlike the ACK
                        // and NACK rates, which use Unit.Unity on a 0 to 1 scale.
                        this.Create(msg.UtcTime, new PercentageValue(qam16Rate, Unit.Percent));
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                var parameters = msg.parameters;

                if (parameters.OptionalRatIndicate != null)
                {
                    // Any Rat byte other than 0 marks the rate out of context. A UTRAN indication,
                    // or a message without the RAT section, produces nothing, and the next
                    // radio-parameter message publishes a fresh value.
                    if (parameters.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
