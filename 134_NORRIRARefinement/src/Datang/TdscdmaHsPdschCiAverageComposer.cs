/*
 * Marks the shared HS-PDSCH C/I average value as out of context whenever a decoded RAT indication
 * reports a mode other than UTRAN_Mode, and adds no measured values of its own. OnActivate
 * combines the inherited base task with a receiver filtered to DatangRatIndicate messages, and
 * OnCreateDefault supplies a fresh instance of this derived type.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    [ComposerProducerIdentity(ProducerIdentity.DatangMessageModel)]
    public class TdscdmaHsPdschCiAverageComposer : Shared.TdscdmaHsPdschCiAverageComposer
    {
        enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0x00,
            GSM_Mode = 0x01
        }

        public TdscdmaHsPdschCiAverageComposer()
        {
        }

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    base.BaseComposerTask, // Always execute the base builder.   
                    ComposerTaskBuilder.Receive<DatangRatIndicate>(
                        msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
                        OnDatangRatIndicateMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschCiAverageComposer();
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeBasicRadioParameters basic = msg.parameters;

                if (basic.OptionalRatIndicate != null)
                {
                    // Any Rat byte other than 0x00 counts here, including GSM_Mode and values the
                    // enum does not name. A failed decode, an absent RatIndicate IE or a UTRAN Rat
                    // makes no call into the base.
                    if (basic.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
