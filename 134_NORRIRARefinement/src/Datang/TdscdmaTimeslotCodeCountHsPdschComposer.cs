/*
 * Builds a seven-entry per-timeslot HS-PDSCH code count from the last HS-SCCH sample of each
 * decoded other-radio-parameters message and passes it to CreateIfChanged. A RAT indicate
 * reporting anything other than UTRAN mode, or a message with no samples, calls
 * CreateOutOfContext. OnActivate offers the inherited BaseComposerTask alongside both handlers.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using IIdentifiable = NORRIRA.DataModel.IIdentifiable;
using JetBrains.Annotations;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity((ProducerIdentity)25089)]
    [ComposerDependency((MessageIdentity)24079)]
    [ComposerDependency((MessageIdentity)24086)]
    public class TdscdmaTimeslotCodeCountHsPdschComposer : Shared.TdscdmaTimeslotCodeCountHsPdschComposer
    {
        /// <summary>
        /// UTRAN_Mode has the value 0, which is the only Rat value that keeps the output in
        /// context.
        /// </summary>
        [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
        private enum DatangRatIndicator : byte
        {
            UTRAN_Mode,
            GSM_Mode,
        }

        public TdscdmaTimeslotCodeCountHsPdschComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(msg => msg.IsMessage((MessageIdentity)24079),
                    OnDatangOtherRadioParametersGenericMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage((MessageIdentity)24086),
                    OnDatangRatIndicateMessage)
                );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaTimeslotCodeCountHsPdschComposer();
        }

        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (msg.TryDecodeMessage())
            {
                var list = new List<int>();
                for (var i = 0; i < 7; i++)
                {
                    list.Add(0);
                }

                var radio = msg.parameters;

                // Missing HS-SCCH information returns without emitting anything. This differs from
                // zero samples, which goes to CreateOutOfContext.
                if (radio.OptionalHsScchInformation == null)
                {
                    return;
                }

                if (radio.OptionalHsScchInformation.NumSamples > 0 && radio.OptionalHsScchInformation.OptionalSamples != null)
                {
                    // Only the most recent sample counts. Earlier samples in the same message are
                    // ignored.
                    var lastIndex = radio.OptionalHsScchInformation.NumSamples - 1;
                    var lastSample = radio.OptionalHsScchInformation.OptionalSamples[lastIndex];
                    // The channel code range is inclusive and order-independent. For example,
                    // start 3 and stop 0 give 4.
                    var range = Math.Abs(lastSample.HsPdschStartChannelCode - lastSample.HsPdschStopChannelCode) + 1;
                    // Only the low five bits survive, so list[0] and list[1] always stay 0.
                    var bitmap = (byte)(lastSample.TimeslotBitmap & 0x1f);

                    for (var i = 0; i < 7; i++)
                    {
                        // Bit i fills list[6 - i], reversing the order. With bitmap 0b00101 and
                        // range 4, list[6] and list[4] are 4 and the rest are 0.
                        list[6 - i] = ((bitmap & (1 << i)) > 0) ? range : 0;
                    }

                    CreateIfChanged(msg.UtcTime, list);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                var radio = msg.parameters;
                if (radio.OptionalRatIndicate != null)
                {
                    if (radio.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
