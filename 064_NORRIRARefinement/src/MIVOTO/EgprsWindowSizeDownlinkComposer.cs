/*
 * Reads the downlink EGPRS window size from decoded TvpGprsTbfRpt messages and passes it to the
 * shared downlink composer's creation methods, alongside whatever the base task already handles.
 * Codes below 16 are first turned into a real size. Sizes up to 1024 are reported with the message
 * time, and larger ones mark the value out of context.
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
    public class EgprsWindowSizeDownlinkComposer : Shared.EgprsWindowSizeDownlinkComposer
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
            return new EgprsWindowSizeDownlinkComposer();
        }

        private void OnTvpGprsTbfRptMessage(TvpGprsTbfRpt msg)
        {
            // Only a decoded message that carries the downlink TBF window element is used; if any
            // level is missing, the message produces nothing.
            if (msg.TryDecodeMessage() &&
                msg.OptionalrrTbfDl != null &&
                msg.OptionalrrTbfDl.OptionalTBF != null &&
                msg.OptionalrrTbfDl.OptionalTBF.OptionalWINDOW_TBF != null)
            {
                var windowSize = msg.OptionalrrTbfDl.OptionalTBF.OptionalWINDOW_TBF.WindowSize;
                // Values under 16 are read as encoded codes rather than sizes, so the byte cast
                // cannot lose bits.
                if (windowSize < 16)
                {
                    windowSize = (ushort)NORRIRA.InformationElement.EgprsWindowSizeDownlinkComposer.ConvertEgprsWindowSizeEnumToRealSize(
                        (byte)windowSize);
                }

                // For example, 512 is passed on unchanged, while 2000 goes to CreateOutOfContext.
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
