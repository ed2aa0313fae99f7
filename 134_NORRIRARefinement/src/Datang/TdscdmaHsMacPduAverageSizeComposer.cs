/*
 * Emits the MAC-hs PDU average size, read from the second HSDPA statistics block of each decoded
 * Datang generic radio-parameter message. It calls CreateOutOfContext when a Datang RAT indication
 * carries a nonzero RAT. No state is kept between messages, so each value stands on its own.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.DatangNR)]
    [ComposerDependency(MessageIdentity.DatangOtherRadioParametersGeneric)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class TdscdmaHsMacPduAverageSizeComposer : Shared.TdscdmaHsMacPduAverageSizeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(msg => msg.IsMessage(MessageIdentity.DatangOtherRadioParametersGeneric), OnDatangOtherRadioParametersGenericMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DatangRatIndicate), OnDatangRatIndicateMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsMacPduAverageSizeComposer();
        }

        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            // A message that fails to decode, or that has no second statistics block, produces
            // nothing at all, not even an out-of-context value.
            if (msg.TryDecodeMessage() && msg.parameters.OptionalHsdpaStatistics2 != null)
            {
                ushort hsMacPduAverageSize = msg.parameters.OptionalHsdpaStatistics2.MacHsPduAverageSize;
                // The unsigned 16-bit size widens to int without loss, so values stay within 0 to
                // 65535. Create is called on every such message, even when the value repeats.
                base.Create(msg.UtcTime, (int)hsMacPduAverageSize);
            }
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                var p = msg.parameters;
                // A missing indication or a RAT of 0 is ignored.
                if (p.OptionalRatIndicate != null && p.OptionalRatIndicate.Rat != 0)
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }
            }
        }

        private enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0,
            GSM_Mode = 1
        }
    }
}
