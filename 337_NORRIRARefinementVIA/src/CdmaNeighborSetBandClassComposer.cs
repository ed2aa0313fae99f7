/*
 * Builds a map from CDMA neighbour channel/pilot-PN pairs to their band class for the VIA producer
 * and hands it to the shared base composer. The band comes from one of two sources. Searcher
 * status messages carry the band and channel themselves. Active search results use the band and
 * channel kept from the latest frequency/channel trace message, so a trace must arrive before
 * search results can produce anything. Both handlers need the base's latest internal neighbour-set
 * channel/pilot element to be present and in context.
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
    using System.Collections.Generic;

    [ComposerProducerIdentity(ProducerIdentity.ViaLg)]
    [ComposerDependency(MessageIdentity.ViaCpSearchResultsActiveSpyRsp)]
    [ComposerDependency(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp)]
    [ComposerDependency(MessageIdentity.ViaCpFreqChannelTraceRsp)]
    public class CdmaNeighborSetBandClassComposer : Shared.CdmaNeighborSetBandClassComposer
    {
        /// <summary>
        /// Band from the last trace message. byte.MaxValue means no valid band yet, and in that
        /// state OnViaCpSearchResultsActiveSpyRsp drops its messages.
        /// </summary>
        private byte currentBand = byte.MaxValue;
        /// <summary>
        /// Channel from the last trace whose band passed validation. A later trace with an invalid
        /// band leaves it unchanged.
        /// </summary>
        private short currentChannelNum;

        public CdmaNeighborSetBandClassComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Holds the base task plus one receive task per dependency message. Each receive task
            // is filtered by message identity and routed to its handler, and all of them are
            // offered through Choice.
            IComposerTask[] array = new IComposerTask[4];
            array[0] = base.BaseComposerTask;
            array[1] = ComposerTaskBuilder.Receive<ViaCpRmcRupSearcherStatusSpyRsp>(
                (IIdentifiable msg) => msg.IsMessage(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp),
                OnViaCpRmcRupSearcherStatusSpyRsp);
            array[2] = ComposerTaskBuilder.Receive<ViaCpFreqChannelTraceRsp>(
                (IIdentifiable msg) => msg.IsMessage(MessageIdentity.ViaCpFreqChannelTraceRsp),
                OnViaCpFreqChannelTraceRsp);
            array[3] = ComposerTaskBuilder.Receive<ViaCpSearchResultsActiveSpyRsp>(
                (IIdentifiable msg) => msg.IsMessage(MessageIdentity.ViaCpSearchResultsActiveSpyRsp),
                OnViaCpSearchResultsActiveSpyRsp);
            return ComposerTaskBuilder.Choice(array);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaNeighborSetBandClassComposer();
        }

        /// <summary>
        /// Keeps band classes 0 to 16 as they are and maps anything larger to the byte.MaxValue
        /// sentinel. For example, 5 stays 5 while 20 becomes 255, which callers treat as skip.
        /// </summary>
        private static byte SetAndVerifyBandClass(byte bandClass)
        {
            byte result = byte.MaxValue;
            if (bandClass <= 16)
            {
                result = bandClass;
            }
            return result;
        }

        private void OnViaCpRmcRupSearcherStatusSpyRsp(ViaCpRmcRupSearcherStatusSpyRsp msg)
        {
            // Acts only when the latest radio technology is present, in context and CDMA.
            // Otherwise the method returns without emitting anything, not even an out-of-context
            // mark.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext((NORRIRA.Domain.Refinement.InformationElement)base.LatestRadioTechnology))
            {
                return;
            }
            if (((NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology>)base.LatestRadioTechnology).Value != NORRIRA.IdentityRepository.RadioTechnology.Cdma)
            {
                return;
            }
            // A decode failure, missing searcher info or a missing in-context internal neighbour
            // set marks the output out of context at the message time.
            if (!msg.TryDecodeMessage() || msg.RupSearcherInfoArray == null || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext((NORRIRA.Domain.Refinement.InformationElement)base.LatestInternalCdmaNeighborSetChannelPilotPn))
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }
            byte band = SetAndVerifyBandClass((byte)msg.EiaTiaBandClass);
            // A message with an out-of-range band is discarded silently.
            if (band == byte.MaxValue)
            {
                return;
            }
            Dictionary<CdmaChannelPilotPn, byte> dictionary = new Dictionary<CdmaChannelPilotPn, byte>();
            // Only PN-identified entries contribute. Every key shares the message's channel and
            // band, so a repeated pilot PN just overwrites the same key.
            foreach (IeRupSearcherInfo item in msg.RupSearcherInfoArray)
            {
                if (item.PilotType != ViaEtsPilotType.OTA_VIAETSPILOTIDENT_PN)
                {
                    continue;
                }
                CdmaChannelPilotPn cdmaChannelPilotPn = new CdmaChannelPilotPn(new CdmaChannelNumber((short)msg.ChannelNum), new CdmaPilotPn((short)item.PilotPn));
                dictionary[cdmaChannelPilotPn] = band;
            }
            // Nothing is emitted when no entry was PN-identified.
            if (dictionary.Count == 0)
            {
                return;
            }
            base.CreateFromDictionary(msg.UtcTime, (IDictionary<CdmaChannelPilotPn, byte>)dictionary);
        }

        private void OnViaCpSearchResultsActiveSpyRsp(ViaCpSearchResultsActiveSpyRsp msg)
        {
            // With no band from an earlier trace message there is nothing to tag pilots with, so
            // the message is dropped.
            if (currentBand == byte.MaxValue)
            {
                return;
            }
            if (!msg.TryDecodeMessage() || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext((NORRIRA.Domain.Refinement.InformationElement)base.LatestInternalCdmaNeighborSetChannelPilotPn))
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }
            Dictionary<CdmaChannelPilotPn, byte> dictionary = new Dictionary<CdmaChannelPilotPn, byte>();
            // Each neighbour pilot is paired with the remembered channel, not with one taken from
            // this message.
            foreach (IePilotSetData neighbourDatum in msg.NeighbourData)
            {
                CdmaChannelPilotPn cdmaChannelPilotPn = new CdmaChannelPilotPn(new CdmaChannelNumber(currentChannelNum), new CdmaPilotPn((short)neighbourDatum.PilotPN));
                dictionary[cdmaChannelPilotPn] = currentBand;
            }
            // An empty neighbour list ends as out of context rather than as an empty map.
            if (dictionary.Count != 0)
            {
                base.CreateFromDictionary(msg.UtcTime, (IDictionary<CdmaChannelPilotPn, byte>)dictionary);
                return;
            }
            base.CreateOutOfContext(msg.UtcTime);
        }

        private void OnViaCpFreqChannelTraceRsp(ViaCpFreqChannelTraceRsp msg)
        {
            // An undecodable trace leaves the remembered band and channel as they were.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // An invalid band sets currentBand to the sentinel, which stops search-result handling
            // until a valid trace arrives. currentChannelNum keeps its previous value.
            currentBand = SetAndVerifyBandClass((byte)msg.Band);
            if (currentBand != byte.MaxValue)
            {
                currentChannelNum = (short)msg.Channel;
            }
        }
    }
}
