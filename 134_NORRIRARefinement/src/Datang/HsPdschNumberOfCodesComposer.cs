/*
 * Estimates the average number of HS-PDSCH codes per HS-SCCH sample from Datang radio parameter
 * messages and emits it as an integer, and handles RAT indications like the sibling Datang
 * composers. For each sample the code count is the inclusive channel code span multiplied by the
 * number of timeslots flagged in the low five bits of the timeslot bitmap; the sum over samples is
 * averaged and rounded. The result goes through CreateIfChanged, while an empty or null sample
 * list and a non-UTRAN RAT indication call CreateOutOfContext.
 */
using System;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    [ComposerDependency(MessageIdentity.DatangOtherRadioParametersGeneric)]
    [ComposerProducerIdentity(ProducerIdentity.DatangProducer_Current_Current)]
    public class HsPdschNumberOfCodesComposer : Shared.HsPdschNumberOfCodesComposer
    {
        enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0,
            GSM_Mode = 1
        }

        public HsPdschNumberOfCodesComposer() : base() {}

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
            return new HsPdschNumberOfCodesComposer();
        }

        /// <summary>
        /// Counts set bits among only the lowest nofLsb bits of field, ignoring higher bits; for
        /// field 0b10100110 and nofLsb 5 it inspects 00110 and returns 2. A nofLsb of 0 returns 0.
        /// </summary>
        private static int CountSetBits(byte field, int nofLsb)
        {
            int ret = 0;
            for(int i = 0; i < nofLsb; i++)
            {
                int bit = (field >> i) & 0x01;
                if(bit == 1)
                {
                    ret++;
                }
            }
            
            return ret;
        }

        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalHsScchInformation != null)
                {
                    int noOfSamples = 0;
                    // A null sample list is treated the same as an empty one: noOfSamples stays 0
                    // and the else branch calls CreateOutOfContext.
                    if (msg.parameters.OptionalHsScchInformation.OptionalSamples != null)
                    {
                        noOfSamples = msg.parameters.OptionalHsScchInformation.OptionalSamples.Count;
                    }
                    if (noOfSamples > 0)
                    {
                        int nofCodes = 0;

                        foreach (IeHsScchSample sample in msg.parameters.OptionalHsScchInformation.OptionalSamples)
                        {
                            // Math.Abs makes the span independent of whether start or stop is the
                            // larger code, and +1 makes it inclusive; start 1 and stop 4 give 4
                            // codes.
                            int pdschCodeTransmitRange = Math.Abs(sample.HsPdschStartChannelCode-sample.HsPdschStopChannelCode) + 1;
                            int nofTimeslots = CountSetBits(sample.TimeslotBitmap, 5);

                            // Example: a sample spanning 4 codes on 2 flagged timeslots adds 8 to
                            // the total.
                            nofCodes += (nofTimeslots * pdschCodeTransmitRange);
                        }

                        // Average the nof transmitted codes over all samples
                        int valFinal = (int)((float)nofCodes / (float)noOfSamples + 0.5f);

                        // The average above rounds half up by adding 0.5 before truncating, which
                        // works because the counts are never negative; 15 codes over 2 samples
                        // gives 7.5 + 0.5 = 8.
                        this.CreateIfChanged(msg.UtcTime, valFinal);
                    }
                    else
                    {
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
