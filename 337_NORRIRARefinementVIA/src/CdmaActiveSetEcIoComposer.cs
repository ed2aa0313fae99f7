/*
 * Produces active-set Ec/Io values from two message kinds, both gated on the inherited latest
 * active-set channel and pilot PN value being non-null and in context. Search-results messages
 * yield a positional list sized to that pilot PN list and filled in order with non-stale
 * strengths. Searcher-status messages yield a dictionary keyed by channel and pilot PN for
 * active-type pilots, which is handed to CreateFromDictionary. A failed decode or a missing pilot
 * PN context marks the value out of context.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.VIA
{
    [ComposerDependency(MessageIdentity.ViaCpSearchResultsActiveSpyRsp)]
    [ComposerDependency(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp)]
    [ComposerProducerIdentity(ProducerIdentity.Via)]
    public class CdmaActiveSetEcIoComposer : Shared.CdmaActiveSetEcIoComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                SharedComposerTask, 
                ComposerTaskBuilder.
                Receive<ViaCpSearchResultsActiveSpyRsp>(
                    msg => msg.IsMessage(MessageIdentity.ViaCpSearchResultsActiveSpyRsp),
                    OnViaCpSearchResultsActiveSpyRsp),
                ComposerTaskBuilder.
                Receive<ViaCpRmcRupSearcherStatusSpyRsp>(
                    msg => msg.IsMessage(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp),
                    OnViaCpRmcRupSearcherStatusSpyRsp));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaActiveSetEcIoComposer();
        }

        void OnViaCpSearchResultsActiveSpyRsp(ViaCpSearchResultsActiveSpyRsp msg)
        {
            // The pilot PN list supplies the result's size, so it must be present and in context
            // before any entry is built.
            if (msg.TryDecodeMessage() && LatestInternalCdmaActiveSetChannelPilotPn.IsNotNullAndInContext())
            {
                if (msg.NumOfActiveSet > 0)
                {
                    var internalValueList = new System.Collections.Generic.List<Business.EcIo>();
                    // Every slot starts as EcIo.InvalidValue, so pilots without a fresh report
                    // stay invalid; for example, three known pilot PNs and one non-stale entry
                    // give [x, invalid, invalid].
                    for (int i = 0; i < this.LatestInternalCdmaActiveSetChannelPilotPn.Value.Count; i++)
                    {
                        internalValueList.Add(Business.EcIo.InvalidValue);
                    }
                    int index = 0;
                    foreach (IePilotSetData element in msg.ActiveData)
                    {
                        // index advances only on non-stale entries, so stale entries are skipped
                        // without leaving a gap. Non-stale entries beyond the pilot PN count are
                        // dropped.
                        if (element.Stale == 0 && index < internalValueList.Count)
                        {
                            internalValueList[index] = new EcIo(element.Strength, Unit.dBm); 
                            index++;
                        }
                    }
                    Create(msg.UtcTime, internalValueList);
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

        void OnViaCpRmcRupSearcherStatusSpyRsp(ViaCpRmcRupSearcherStatusSpyRsp msg)
        {
            if (msg.TryDecodeMessage() && LatestInternalCdmaActiveSetChannelPilotPn.IsNotNullAndInContext())
            {
                var internalValueDictionary =
                    new System.Collections.Generic.Dictionary<Utility.CdmaChannelPilotPn, Business.EcIo>();
                foreach (IeRupSearcherInfo element in msg.RupSearcherInfoArray)
                {
                    if (element.PilotType == ViaEtsPilotType.Active)
                    {
                        // Every key uses the message's single channel number; channel and pilot PN
                        // are cast to short.
                        var channelPilotPn = new Utility.CdmaChannelPilotPn(new Business.CdmaChannelNumber((short)msg.ChannelNum), new Utility.CdmaPilotPn((short)element.PilotPn));
                        // Assigning through the indexer means a repeated channel and pilot PN pair
                        // keeps the last strength instead of throwing.
                        internalValueDictionary[channelPilotPn] = new EcIo(element.PilotStrength, Unit.dBm);
                    }
                }
                // When no entry is active, an empty dictionary is still passed; this path has no
                // out-of-context branch for that case.
                CreateFromDictionary(msg.UtcTime, internalValueDictionary);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
