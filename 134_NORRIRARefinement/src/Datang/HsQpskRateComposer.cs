/*
 * Computes the fraction of HS-SCCH samples that used QPSK among those that used QPSK or 16QAM,
 * taken from Datang radio parameter messages, and emits it as a percentage value. Each message's
 * samples are tallied by modulation in OnDatangOtherRadioParametersGenericMessage, and nothing is
 * carried over between messages. RAT indication messages are handled as in the other Datang
 * composers, calling CreateOutOfContext whenever the indicated RAT is not UTRAN.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.DatangProducer_Current_Current)]
    [ComposerDependency(MessageIdentity.DatangOtherRadioParametersGeneric)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class HsQpskRateComposer : Shared.HsQpskRateComposer
    {
        enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0,
            GSM_Mode = 1
        }

        /// <summary>
        /// Raw modulation codes from the sample; values other than 0 and 1 fall into the default
        /// case and are left out of both the numerator and the denominator.
        /// </summary>
        enum HsModulation : Int32
        {
            MODULATION_QPSK = 0,
            MODULATION_16QAM = 1,
        }

        public HsQpskRateComposer() : base() {}

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.DatangOtherRadioParametersGeneric); },
                    OnDatangOtherRadioParametersGenericMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.DatangRatIndicate); },
                    OnDatangRatIndicateMessage));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HsQpskRateComposer();
        }

        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalHsScchInformation != null)
                {
                    // The counters are doubles so that the ratio below is computed in floating
                    // point.
                    double qpskCounter = 0;
                    double sixteenQam = 0;

                    if (msg.parameters.OptionalHsScchInformation.OptionalSamples != null)
                    {
                        foreach (IeHsScchSample sample in msg.parameters.OptionalHsScchInformation.OptionalSamples)
                        {
                            HsModulation modulation = (HsModulation)sample.Modulation;
                            switch (modulation)
                            {
                                case HsModulation.MODULATION_QPSK:
                                    qpskCounter++;
                                    break;
                                case HsModulation.MODULATION_16QAM:
                                    sixteenQam++;
                                    break;
                                default:
                                    // Do nothing
                                    break;
                            }
                        }
                    }

                    // Only recognised modulations make up the total; 3 QPSK, 1 16QAM and 2 unknown
                    // samples give 3 / 4 = 0.75, not 3 / 6.
                    double totalCount = qpskCounter + sixteenQam;
                    // A zero total covers a null sample list, an empty one, or one holding only
                    // unknown modulations, and leads to CreateOutOfContext instead of a division
                    // by zero.
                    if (totalCount > 0)
                    {
                        double val = (double)qpskCounter / (double)totalCount;

                        this.Create(msg.UtcTime, new PercentageValue(val));
                    }
                    else
                    {
                        // No sample received QPSK / 16QAM
                        this.CreateOutOfContext(msg.UtcTime);
                    }

                }
            }
        }

        void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeBasicRadioParameters pars = msg.parameters;
                if (pars.OptionalRatIndicate != null)
                {
                    // Non-UTRAN RAT values call CreateOutOfContext; a UTRAN indication or a
                    // missing RAT element produces no output.
                    if ((DatangRatIndicator)pars.OptionalRatIndicate.Rat != DatangRatIndicator.UTRAN_Mode)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
