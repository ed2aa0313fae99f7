/*
 * Turns VIA searcher reports into candidate-set Ec/Io readings keyed by channel and pilot PN.
 * OnActivate combines the base task with three receivers, so each matching message or information
 * element that arrives is sent to its handler. CdmaRfChannel only updates the cached channelNo,
 * which the search-results handler stamps onto every pilot it reports; the RUP searcher handler
 * takes the channel from its own message instead. Either message handler reports out of context if
 * decoding fails, if the latest internal candidate-set channel/pilot value is null or out of
 * context, or if there is no candidate data to read.
 */
namespace NORRIRA.Refinement.VIA
{
    using System.Collections.Generic;
    using Business;
    using Decoder.Messages.VIA;
    using Domain.Refinement;
    using IdentityRepository;
    using DataModel;
    using Refinement.Composer;
    using Shared;
    using Refinement.InformationElement;
    using NORRIRA.InformationElement;
    using Utility;

    [ComposerProducerIdentity(ProducerIdentity.ViaLine)]
    [ComposerDependency(InformationElementIdentity.CdmaRfChannel)]
    [ComposerDependency(MessageIdentity.ViaCpSearchResultsActiveSpyRsp)]
    [ComposerDependency(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp)]
    public class CdmaCandidateSetEcIoComposer : Shared.CdmaCandidateSetEcIoComposer
    {
        /// <summary>
        /// Channel number from the most recent in-context CdmaRfChannel. It stays 0 until one
        /// arrives, so search results received before then are keyed to channel 0.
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
            // A fresh instance, so its channelNo starts again at 0 rather than carrying over the
            // cached channel.
            return new CdmaCandidateSetEcIoComposer();
        }

        private void OnViaCpSearchResultsActiveSpyRsp(ViaCpSearchResultsActiveSpyRsp msg)
        {
            var decoded = msg.TryDecodeMessage();
            if (decoded == false || this.LatestInternalCdmaCandidateSetChannelPilotPn.IsNotNullAndInContext() == false)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // Both the count and the array are checked, so a positive count with a null array
            // still reports out of context.
            if (msg.NumOfCandidateSet <= 0 || msg.CandidateData == null)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            var dictionary = new Dictionary<CdmaChannelPilotPn, EcIo>();
            foreach (var data in msg.CandidateData)
            {
                // Stale entries are dropped. If every entry is stale, the dictionary stays empty
                // and is still passed to CreateFromDictionary.
                if (data.Stale != 0)
                {
                    continue;
                }

                var cdmaChannelPilotPn = new CdmaChannelPilotPn(new CdmaChannelNumber(this.channelNo), new CdmaPilotPn((short)data.PilotPN));
                // Indexer assignment means a repeated channel/pilot pair keeps the last strength
                // seen. For example, two entries for PN 12 leave only the second one.
                dictionary[cdmaChannelPilotPn] = new EcIo(data.Strength, Unit.dB);
            }

            this.CreateFromDictionary(msg.UtcTime, dictionary);
        }

        private void OnViaCpRmcRupSearcherStatusSpyRsp(ViaCpRmcRupSearcherStatusSpyRsp msg)
        {
            var decoded = msg.TryDecodeMessage();
            if (decoded == false || this.LatestInternalCdmaCandidateSetChannelPilotPn.IsNotNullAndInContext() == false)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            Dictionary<CdmaChannelPilotPn, EcIo> dictionary;
            if (msg.RupSearcherInfoArray == null)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            dictionary = new Dictionary<CdmaChannelPilotPn, EcIo>();
            foreach (var item in msg.RupSearcherInfoArray)
            {
                // Only candidate-set pilots are kept, and every other pilot type in the array is
                // skipped.
                if (item.PilotType != ViaEtsPilotType.CandidateSet)
                {
                    continue;
                }

                var cdmaChannelPilotPn = new CdmaChannelPilotPn(
                    new CdmaChannelNumber((short)msg.ChannelNum),
                    new CdmaPilotPn((short)item.PilotPn));

                dictionary[cdmaChannelPilotPn] = new EcIo(item.PilotStrength, Unit.dB);
            }

            this.CreateFromDictionary(msg.UtcTime, dictionary);
        }

        private void OnCdmaRfChannel(CdmaRfChannel ie)
        {
            // An out-of-context channel leaves channelNo at its previous value instead of clearing
            // it.
            if (ie.IsNotNullAndInContext() == false)
            {
                this.CreateOutOfContext(ie.UtcTime);
                return;
            }

            this.channelNo = ie.Value;
        }
    }
}
