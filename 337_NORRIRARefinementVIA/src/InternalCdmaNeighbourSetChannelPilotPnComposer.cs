/*
 * Maintains the internal list of CDMA neighbour-set channel/pilot-PN pairs for the VIA producer
 * from two message kinds. Searcher status messages supply their own channel number, and their list
 * is passed to CreateIfChanged. Active search results take the channel from the base's latest CDMA
 * RF channel element, and their list is published through Create on every valid message.
 */
namespace NORRIRA.Refinement.VIA
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Decoder.Messages.VIA;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    [ComposerProducerIdentity(ProducerIdentity.ViaLg)]
    [ComposerDependency(MessageIdentity.ViaCpSearchResultsActiveSpyRsp)]
    [ComposerDependency(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp)]
    public class InternalCdmaNeighbourSetChannelPilotPnComposer : Shared.InternalCdmaNeighborSetChannelPilotPnComposer
    {
        public InternalCdmaNeighbourSetChannelPilotPnComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // The base task and one receive task per dependency message are offered as
            // alternatives through Choice.
            IComposerTask[] array = new IComposerTask[3];
            array[0] = base.BaseComposerTask;
            array[1] = ComposerTaskBuilder.Receive<ViaCpRmcRupSearcherStatusSpyRsp>(
                (IIdentifiable msg) => msg.IsMessage(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp),
                OnViaCpRmcRupSearcherStatusSpyRsp);
            array[2] = ComposerTaskBuilder.Receive<ViaCpSearchResultsActiveSpyRsp>(
                (IIdentifiable msg) => msg.IsMessage(MessageIdentity.ViaCpSearchResultsActiveSpyRsp),
                OnViaCpSearchResultsActiveSpyRsp);
            return ComposerTaskBuilder.Choice(array);
        }

        protected override IComposer OnCreateDefault()
        {
            return new InternalCdmaNeighbourSetChannelPilotPnComposer();
        }

        private void OnViaCpRmcRupSearcherStatusSpyRsp(ViaCpRmcRupSearcherStatusSpyRsp msg)
        {
            // An undecodable message is ignored without marking anything out of context.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // A null or empty searcher info array marks the output out of context at the message
            // time.
            if (msg.RupSearcherInfoArray == null || msg.RupSearcherInfoArray.Count <= 0)
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }
            System.Collections.Generic.List<CdmaChannelPilotPn> list = new System.Collections.Generic.List<CdmaChannelPilotPn>();
            // Each PN-identified entry is paired with the channel number carried by the message
            // itself.
            foreach (IeRupSearcherInfo current in msg.RupSearcherInfoArray)
            {
                if (current.PilotType == ViaEtsPilotType.OTA_VIAETSPILOTIDENT_PN)
                {
                    list.Add(new CdmaChannelPilotPn(new CdmaChannelNumber((short)msg.ChannelNum), new CdmaPilotPn((short)current.PilotPn)));
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
            // Hands the list to CreateIfChanged, unlike the search-result path, which uses Create.
            base.CreateIfChanged(msg.UtcTime, (System.Collections.Generic.IEnumerable<CdmaChannelPilotPn>)list);
        }

        private void OnViaCpSearchResultsActiveSpyRsp(ViaCpSearchResultsActiveSpyRsp msg)
        {
            // An undecodable message leaves the output untouched.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Requires neighbour data that is present and non-empty plus a positive neighbour
            // count. Otherwise the output is marked out of context.
            if (msg.NeighbourData != null && msg.NeighbourData.Count > 0 && msg.NumOfNeighbourSet > 0)
            {
                System.Collections.Generic.List<CdmaChannelPilotPn> list = new System.Collections.Generic.List<CdmaChannelPilotPn>();
                // The loop runs NumOfNeighbourSet times and reads that many entries from
                // NeighbourData. For example, a count of 3 yields pairs for entries 0, 1 and 2,
                // all sharing the latest CDMA RF channel value.
                for (int i = 0; i < msg.NumOfNeighbourSet; i++)
                {
                    list.Add(new CdmaChannelPilotPn(new CdmaChannelNumber(((NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.CdmaRfChannel, short>)base.LatestCdmaRfChannel).Value), new CdmaPilotPn((short)msg.NeighbourData[i].PilotPN)));
                }
                base.Create(msg.UtcTime, (System.Collections.Generic.IEnumerable<CdmaChannelPilotPn>)list);
                return;
            }
            base.CreateOutOfContext(msg.UtcTime);
        }
    }
}
