/*
 * Extends the shared UTRAN RNTI composer for the Datang single-RAT producer by adding a handler
 * for decoded Datang FDD L3 RAT-indicate messages next to the base task. When such a message
 * decodes and reports a RAT other than UTRAN mode, the base class's out-of-context handling is
 * triggered with the message's UTC time.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.DATANG_SINGLE_RAT_PRODUCER_IDENTITY)]
    [ComposerDependency((MessageIdentity)MessageIdentity.DATANG_FDD_L3_MESSAGE_DECODED)]
    public class UtranRntiComposer : Shared.UtranRntiComposer
    {
        public UtranRntiComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // The receive branch only accepts DatangRatIndicate messages whose identity is the
            // decoded FDD L3 message.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangRatIndicate>(
                    msg => msg.IsMessage(MessageIdentity.DATANG_FDD_L3_MESSAGE_DECODED),
                    OnDatangRatIndicateMessage)
            );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new UtranRntiComposer();
        }

        /// <summary>
        /// Rat is a uint, so these byte values are cast before being compared.
        /// </summary>
        private enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0x0,
            GSM_Mode = 0x1,
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            // A message that fails to decode is ignored.
            if (msg.TryDecodeMessage())
            {
                var param = msg.parameters;
                // A missing RAT indicate does nothing. Rat 0x1 (GSM_Mode), or any other non-zero
                // value, triggers out-of-context.
                if (param.OptionalRatIndicate != null &&
                    param.OptionalRatIndicate.Rat != (uint)DatangRatIndicator.UTRAN_Mode)
                {
                    // Datang mode != 0 indicate that we have moved out of Synchronized Mode (e.g. moved to GSM Mode)
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
