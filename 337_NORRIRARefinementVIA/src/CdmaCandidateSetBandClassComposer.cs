/*
 * Maps CDMA candidate-set channel/pilot pairs to a band class, using three message types alongside
 * the base composer task. Searcher status messages carry their own band class and channel, and are
 * used only while the latest radio technology is Cdma_EVDO. Search-result messages carry neither,
 * so they reuse the band and channel saved from the most recent frequency channel trace message. A
 * trace must therefore arrive before search results can yield band classes, and the trace handler
 * emits nothing itself. Every band class passes through SetAndVerifyBandClass, and 255 marks an
 * unusable value throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Business;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.VIA
{
    /// <summary>
    /// Creates CdmaCandidateSetBandClass InformationElements from Qualcomm RUP messages.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommRup)]
    [ComposerDependency(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp)]
    [ComposerDependency(MessageIdentity.ViaCpFreqChannelTraceRsp)]
    [ComposerDependency(MessageIdentity.ViaCpSearchResultsActiveSpyRsp)]
    public class CdmaCandidateSetBandClassComposer : Refinement.Shared.CdmaCandidateSetBandClassComposer
    {
        /// <summary>
        /// The returned choice hands each incoming item either to the base task or to the handler
        /// whose predicate matches its message identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                BaseComposerTask,
                ComposerTaskBuilder.Receive<ViaCpRmcRupSearcherStatusSpyRsp>(DoViaCpRmcRupSearcherStatusSpyRsp, this.OnViaCpRmcRupSearcherStatusSpyRsp),
                ComposerTaskBuilder.Receive<ViaCpFreqChannelTraceRsp>(DoViaCpFreqChannelTraceRsp, this.OnViaCpFreqChannelTraceRsp),
                ComposerTaskBuilder.Receive<ViaCpSearchResultsActiveSpyRsp>(DoViaCpSearchResultsActiveSpyRsp, this.OnViaCpSearchResultsActiveSpyRsp)
            );
        }

        #region Implementation
        /// <summary>
        /// Value used for a band class that is out of range.
        /// </summary>
        private const byte BandClassOutOfRange = 255;

        /// <summary>
        /// Highest valid band class.
        /// </summary>
        private const byte BandClassMax = 16;

        /// <summary>
        /// Holds the currently decoded band class, based 
        /// on the latests ViaCpFreqChannelTraceRsp.
        /// </summary>
        private byte currentBand;

        /// <summary>
        /// Holds the currently decoded channel, based on the 
        /// latests ViaCpFreqChannelTraceRsp
        /// </summary>
        private short currentChannelNum;

        protected override IComposer OnCreateDefault()
        {
            return new CdmaCandidateSetBandClassComposer();
        }



        /// <summary>
        /// Verifies if a band class is malformed or out of range.
        /// </summary>
        /// <param name="bandClass">The band class</param>
        /// <returns>BandClassOutOfRange if the band class is out of range</returns>
        private static byte SetAndVerifyBandClass(byte bandClass)
        {
            // Starts from the 255 marker so that any value above 16 is returned as 255; for
            // example, 7 returns 7, 16 returns 16 and 17 returns 255.
            byte ret = BandClassOutOfRange;

            if (bandClass <= BandClassMax)
            {
                ret = bandClass;
            }
            return ret;
        }

        /// <summary>
        /// Is this instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used by creation of dependent InformationElements.")]
        private static readonly Predicate<IIdentifiable> DoViaCpRmcRupSearcherStatusSpyRsp =
            msg => msg.IsMessage(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp);

        /// <summary>
        /// Called when [via cp RMC rup searcher status spy RSP].
        /// </summary>
        /// <param name="msg">The MSG.</param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used by creation of dependent InformationElements.")]
        private void OnViaCpRmcRupSearcherStatusSpyRsp(ViaCpRmcRupSearcherStatusSpyRsp msg)
        {
            // When the radio technology is unknown, out of context or not Cdma_EVDO, the message
            // is ignored, and no element is created, not even an out-of-context one.
            if (base.LatestRadioTechnology.IsNotNullAndInContext() && base.LatestRadioTechnology.Value == RadioTechnology.Cdma_EVDO)
            {
                // A failed decode, a missing searcher array or a candidate set that is not
                // currently in context all lead to the out-of-context branch below.
                if (msg.TryDecodeMessage() && msg.RupSearcherInfoArray != null && base.LatestInternalCdmaCandidateSetChannelPilotPn.IsNotNullAndInContext())
                {
                    byte bandClass = CdmaCandidateSetBandClassComposer.SetAndVerifyBandClass((byte)msg.EiaTiaBandClass);
                    // An out-of-range band class produces nothing, so whatever was created earlier
                    // stays as it is.
                    if (bandClass != BandClassOutOfRange)
                    {
                        // Keyed by channel and pilot pair, so a pilot listed twice on the same
                        // channel yields one entry; both writes store the same band, so the
                        // overwrite loses nothing.
                        Dictionary<CdmaChannelPilotPn, byte> bandClassDictionary = new Dictionary<CdmaChannelPilotPn, byte>();
                        foreach (IeRupSearcherInfo info in msg.RupSearcherInfoArray)
                        {
                            // Only entries of type Pilot are mapped; if there are none, the empty
                            // dictionary is still passed on.
                            if (info.PilotType == ViaEtsPilotType.Pilot)
                            {
                                // All pairs share the message's own channel, since one searcher
                                // status message reports a single channel.
                                CdmaChannelPilotPn pilotAndChnannel = new CdmaChannelPilotPn(new CdmaChannelNumber((short)msg.ChannelNum),
                                                                                             new CdmaPilotPn((short)info.PilotPn));
                                bandClassDictionary[pilotAndChnannel] = (byte)bandClass;
                            }
                        }
                        this.CreateFromDictionary(msg.UtcTime, bandClassDictionary);
                    }
                }
                else // Invalid message, no Info-Array or no candidate set.
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Is this instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used by creation of dependent InformationElements.")]
        private static readonly Predicate<IIdentifiable> DoViaCpSearchResultsActiveSpyRsp =
            msg => msg.IsMessage(MessageIdentity.ViaCpSearchResultsActiveSpyRsp);

        /// <summary>
        /// Called when [via cp search results active spy RSP].
        /// </summary>
        /// <param name="msg">The MSG.</param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used by creation of dependent InformationElements.")]
        private void OnViaCpSearchResultsActiveSpyRsp(ViaCpSearchResultsActiveSpyRsp msg)
        {
            // Both saved fields hold 0 until a trace message arrives, so before any trace this
            // check passes and band 0 with channel 0 is used. After a trace with an invalid band
            // the field holds 255, and every search result is skipped until a valid trace follows.
            if (this.currentBand != BandClassOutOfRange)
            {
                // Unlike the searcher status handler, this path does not look at the radio
                // technology.
                if (msg.TryDecodeMessage() && base.LatestInternalCdmaCandidateSetChannelPilotPn.IsNotNullAndInContext())
                {
                    Dictionary<CdmaChannelPilotPn, byte> bandClassDictionary = new Dictionary<CdmaChannelPilotPn, byte>();
                    {
                        foreach (IePilotSetData setData in msg.CandidateData)
                        {
                            // The search result carries only pilot PNs, so the channel comes from
                            // the last trace message that had a valid band.
                            CdmaChannelPilotPn pilotAndChnannel = new CdmaChannelPilotPn(
                                new CdmaChannelNumber(this.currentChannelNum),
                                new CdmaPilotPn((short)setData.PilotPN));
                            // Every candidate gets the same band class, the one saved from the
                            // trace message.
                            bandClassDictionary[pilotAndChnannel] = this.currentBand;
                        }
                        this.CreateFromDictionary(msg.UtcTime, bandClassDictionary);
                    }
                }
                else //Reported message is invalid
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }


        /// <summary>
        /// Is this instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used by creation of dependent InformationElements.")]
        private static readonly Predicate<IIdentifiable> DoViaCpFreqChannelTraceRsp =
            msg => msg.IsMessage(MessageIdentity.ViaCpFreqChannelTraceRsp);

        /// <summary>
        /// Saves the current band class and channel.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used by creation of dependent InformationElements.")]
        private void OnViaCpFreqChannelTraceRsp(ViaCpFreqChannelTraceRsp msg)
        {
            // A message that fails to decode leaves the saved band and channel unchanged.
            if (msg.TryDecodeMessage())
            {
                // The band is stored even when it is out of range, as 255, and that value is what
                // blocks the search-result handler.
                currentBand = CdmaCandidateSetBandClassComposer.SetAndVerifyBandClass((byte)msg.Band);

                if(currentBand != BandClassOutOfRange)
                {
                    // On an out-of-range band the channel keeps its earlier value; it is not read
                    // again until a valid band replaces the 255.
                    currentChannelNum = (short)msg.Channel;
                }
            }
        }
        #endregion
    }

}
