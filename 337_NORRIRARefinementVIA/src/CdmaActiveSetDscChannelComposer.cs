/*
 * Turns each decoded sector-info message into a list of DSC bytes, one per sector record in record
 * order, and publishes it through CreateIfChanged. When decoding fails, or the record list is null
 * or empty, it marks the value out of context instead. The activation task offers this handler as
 * one choice alongside the inherited base task.
 */
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.VIA
{
    [ComposerDependency(MessageIdentity.ViaCpRmcSearchSectorInfoSpyRsp)]
    [ComposerProducerIdentity(ProducerIdentity.Via)]
    public class CdmaActiveSetDscChannelComposer : Shared.CdmaActiveSetDscChannelComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.
                    Receive<ViaCpRmcSearchSectorInfoSpyRsp>(
                        msg => msg.IsMessage(MessageIdentity.ViaCpRmcSearchSectorInfoSpyRsp),
                        OnViaCpRmcSearchSectorInfoSpyRsp));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaActiveSetDscChannelComposer();
        }

        void OnViaCpRmcSearchSectorInfoSpyRsp(ViaCpRmcSearchSectorInfoSpyRsp msg)
        {
            // The null check comes before Count is read, so a decoded message without records goes
            // out of context rather than throwing.
            if (msg.TryDecodeMessage() && msg.RmcSectorRecords != null)
            {
                if (msg.RmcSectorRecords.Count > 0)
                {
                    var internalValueList = new System.Collections.Generic.List<byte>();
                    foreach (var element in msg.RmcSectorRecords)
                    {
                        // Duplicates are kept and order follows the records; for example, three
                        // records with DSC 1, 4, 4 give the list [1, 4, 4].
                        internalValueList.Add(element.DSC);
                    }
                    CreateIfChanged(msg.UtcTime, internalValueList);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
