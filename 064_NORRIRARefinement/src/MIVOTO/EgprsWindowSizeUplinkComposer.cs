/*
 * Reads the uplink EGPRS window size from decoded TvpGprsTbfRpt messages and passes it to the
 * shared uplink composer's creation methods, next to the base task. Codes below 16 are first
 * converted to a real size. Sizes up to 1024 are reported with the message time, and anything
 * larger marks the value out of context.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerDependency(MessageIdentity.TvpGprsTbfRpt)]
    [ComposerProducerIdentity(ProducerIdentity.MIVOTO)]
    public class EgprsWindowSizeUplinkComposer : Shared.EgprsWindowSizeUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpGprsTbfRpt>(
                    msg => msg.IsMessage(MessageIdentity.TvpGprsTbfRpt),
                    OnTvpGprsTbfRptMessage)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EgprsWindowSizeUplinkComposer();
        }

        private void OnTvpGprsTbfRptMessage(TvpGprsTbfRpt msg)
        {
            // Only a decoded message with the uplink TBF window element is used; if any nested
            // part is null, the message produces nothing.
            if (msg.TryDecodeMessage() &&
                msg.OptionalrrTbfUl != null &&
                msg.OptionalrrTbfUl.OptionalTBF != null &&
                msg.OptionalrrTbfUl.OptionalTBF.OptionalWINDOW_TBF != null)
            {
                var windowSize = msg.OptionalrrTbfUl.OptionalTBF.OptionalWINDOW_TBF.WindowSize;
                // Values under 16 are encoded codes, so the byte cast keeps them whole.
                if (windowSize < 16)
                {
                    windowSize = (ushort)NORRIRA.InformationElement.EgprsWindowSizeUplinkComposer.ConvertEgprsWindowSizeEnumToRealSize((byte)windowSize);
                }

                // For example, a size of 64 is passed on as is, while 1500 goes to
                // CreateOutOfContext.
                if (windowSize <= 1024)
                {
                    CreateIfChanged(msg.UtcTime, windowSize);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
