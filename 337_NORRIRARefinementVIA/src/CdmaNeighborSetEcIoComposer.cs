/*
 * Builds neighbor-set Ec/Io readings, keyed by channel and pilot PN, from the same two VIA
 * searcher messages that feed the candidate-set composer. CdmaRfChannel supplies the channel used
 * for search-results messages. OnActivate combines the base task with receivers that send each
 * message type to its handler. Out-of-context readings are produced if decoding fails, if the
 * latest neighbor-set channel/pilot value is null or out of context, or if no neighbor data is
 * left. The search-results handler checks the reported neighbor count up front, while the RUP
 * handler checks how many neighbor entries survived filtering.
 */
namespace NORRIRA.Refinement.VIA
{
    using System.Collections.Generic;
    using Business;
    using Decoder.Messages.VIA;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using NORRIRA.InformationElement;
    using Utility;

    [ComposerProducerIdentity(ProducerIdentity.ViaLine)]
    [ComposerDependency(InformationElementIdentity.CdmaRfChannel)]
    [ComposerDependency(MessageIdentity.ViaCpSearchResultsActiveSpyRsp)]
    [ComposerDependency(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp)]
    public class CdmaNeighborSetEcIoComposer : Shared.CdmaNeighborSetEcIoComposer
    {
        /// <summary>
        /// Channel number from the last in-context CdmaRfChannel, and 0 before any arrives. Only
        /// the search-results handler reads it.
        /// </summary>
        private short channelNo;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<ViaCpSearchResultsActiveSpyRsp>(msg => msg.IsMessage(MessageIdentity.ViaCpSearchResultsActiveSpyRsp), this.OnViaCpSearchResultsActiveSpyRsp),
                ComposerTaskBuilder.Receive<ViaCpRmcRupSearcherStatusSpyRsp>(msg => msg.IsMessage(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp), this.OnViaCpRmcRupSearcherStatusSpyRsp),
                ComposerTaskBuilder.Receive<CdmaRfChannel>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaRfChannel), this.OnCdmaRfChannel));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaNeighborSetEcIoComposer();
        }

        private void OnViaCpSearchResultsActiveSpyRsp(ViaCpSearchResultsActiveSpyRsp msg)
        {
            var decoded = msg.TryDecodeMessage();
            if (decoded == false || this.LatestCdmaNeighborSetChannelPilotPn.IsNotNullAndInContext() == false)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // A count of zero or less reports out of context before NeighbourData is walked.
            if (msg.NumOfNeighbourSet <= 0)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            var dictionary = new Dictionary<CdmaChannelPilotPn, EcIo>();
            foreach (var data in msg.NeighbourData)
            {
                // Stale neighbors are skipped. Unlike the RUP path, an all-stale list still yields
                // an empty dictionary rather than an out-of-context reading.
                if (data.Stale != 0)
                {
                    continue;
                }

                var cdmaChannelPilotPn = new CdmaChannelPilotPn(new CdmaChannelNumber(this.channelNo), new CdmaPilotPn((short)data.PilotPN));
                // A repeated channel/pilot pair overwrites the earlier strength.
                dictionary[cdmaChannelPilotPn] = new EcIo(data.Strength, Unit.dB);
            }

            this.CreateFromDictionary(msg.UtcTime, dictionary);
        }

        private void OnViaCpRmcRupSearcherStatusSpyRsp(ViaCpRmcRupSearcherStatusSpyRsp msg)
        {
            var decoded = msg.TryDecodeMessage();
            if (decoded == false || this.LatestCdmaNeighborSetChannelPilotPn.IsNotNullAndInContext() == false)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            var dictionary = new Dictionary<CdmaChannelPilotPn, EcIo>();
            foreach (var item in msg.RupSearcherInfoArray)
            {
                if (item.PilotType != ViaEtsPilotType.NeightborSet)
                {
                    continue;
                }

                var cdmaChannelPilotPn = new CdmaChannelPilotPn(
                    new CdmaChannelNumber((short)msg.ChannelNum),
                    new CdmaPilotPn((short)item.PilotPn));

                dictionary[cdmaChannelPilotPn] = new EcIo(item.PilotStrength, Unit.dB);
            }

            // This is checked after filtering. An array holding only, say, candidate-set pilots
            // leaves the dictionary empty and reports out of context.
            if (dictionary.Count <= 0)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            this.CreateFromDictionary(msg.UtcTime, dictionary);
        }

        private void OnCdmaRfChannel(CdmaRfChannel ie)
        {
            // An out-of-context channel leaves channelNo at its previous value instead of clearing
            // it.
            if (ie.IsNotNullAndInContext())
            {
                this.channelNo = ie.Value;
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
