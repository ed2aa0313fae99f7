/*
 * Counts how many timeslots appear in decoded HS-SCCH sample lists and reports that count through
 * the shared timeslot-count composer. It marks the count out of context when a message has no
 * sample list or when a RAT indication reports a non-UTRAN mode. The generic radio-parameter
 * handler ORs every sample's timeslot bitmap together, and CountSetBits then tallies the lowest
 * five bits of the union. OnActivate combines the inherited base task with one receiver for each
 * handled message type.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.Datang;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentity.DatangOtherRadioParametersGeneric)]
    [ComposerProducerIdentity(ProducerIdentity.DatangMessageModel)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class TdscdmaHsPdschTimeslotCountComposer : Shared.TdscdmaHsPdschTimeslotCountComposer
    {
        enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0x00,
            GSM_Mode = 0x01
        }

        public TdscdmaHsPdschTimeslotCountComposer() { }

        /// <summary>
        /// Called when a transition is executed.
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                  base.BaseComposerTask, // Always execute the base builder.   
                  ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(
                      msg => msg.IsMessage(MessageIdentity.DatangOtherRadioParametersGeneric),
                      OnDatangOtherRadioParametersGenericMessage),
                  ComposerTaskBuilder.Receive<DatangRatIndicate>(
                      msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
                      OnDatangRatIndicateMessage));
        }

        /// <summary>
        /// Method that needs to be overridden in the derived class.  It should be used
        /// to make a call to the default constructor of the derived class.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschTimeslotCountComposer();
        }

        /// <summary>
        /// Tests bits 0 through nofLsb - 1 one at a time. Shift binds tighter than &amp;, so each
        /// test is (field &gt;&gt; bitIdx) &amp; 1. With nofLsb of 5, 0x13 (binary 10011) yields 3,
        /// and 0xE0 yields 0 because bits 5 to 7 are never examined. A nofLsb of zero or less
        /// returns 0.
        /// </summary>
        private static int CountSetBits(byte field, int nofLsb)
        {
            int nofSet = 0;

            for (int bitIdx = 0; bitIdx < nofLsb; bitIdx++)
            {
                if ((field >> bitIdx & 0x01) != 0x00)
                {
                    nofSet++;
                }
            }

            return nofSet;
        }

        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (msg.TryDecodeMessage() && (msg.parameters != null) && (msg.parameters.OptionalHsScchInformation != null))
            {
                if (msg.parameters.OptionalHsScchInformation.OptionalSamples != null)
                {
                    // Starts empty so the OR builds the union of timeslots across all samples.
                    // Bitmaps 0x01 and 0x03 merge to 0x03, which counts as 2, so a timeslot seen
                    // in several samples is counted once. An empty sample list gives 0, which is
                    // still passed to CreateIfChanged.
                    byte allTimeslots = 0x00;

                    foreach (IeHsScchSample sample in msg.parameters.OptionalHsScchInformation.OptionalSamples)
                    {
                        allTimeslots |= sample.TimeslotBitmap;
                    }

                    int nof = CountSetBits(allTimeslots, 5);

                    base.CreateIfChanged(msg.UtcTime, nof);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeBasicRadioParameters basic = msg.parameters;

                if (basic.OptionalRatIndicate != null)
                {
                    if (basic.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
