/*
 * Reports the total HS-PDSCH CRC error count from decoded HiSilicon TD-SCDMA HSDPA downlink HARQ
 * information messages. OnActivate pairs that receiver with the inherited BaseComposerTask. The
 * handler passes a positive TotalCrcWrongCount to CreateIfChanged, and a zero count calls
 * CreateOutOfContext.
 */
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.ActiveSet;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation)]
    public class TdscdmaHsPdschNackNumberComposer : Shared.TdscdmaHsPdschNackNumberComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDlHarqInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation),
                    OnHiSiliconUeTdsHsdpaDlHarqInformation),
                BaseComposerTask
            );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschNackNumberComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A count of 7 reaches CreateIfChanged as the int 7. A count of zero is treated as
                // no data rather than as a value of 0, and an undecodable message produces
                // nothing.
                if (msg.TotalCrcWrongCount > 0)
                {
                    CreateIfChanged(msg.UtcTime, (int)msg.TotalCrcWrongCount);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
