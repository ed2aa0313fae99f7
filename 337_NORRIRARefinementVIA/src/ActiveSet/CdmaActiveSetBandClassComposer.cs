/*
 * Derives CDMA active-set band classes for each channel/pilot pair from three VIA CP message
 * streams. Searcher status messages carry their own band and channel, and they are used only while
 * the latest radio technology value equals 0x0100. Active search results carry only pilots, so
 * they take the band and channel from currentBand and currentChannelNum, which frequency trace
 * messages keep up to date. Every path checks the band through SetAndVerifyBandClass and reports
 * through the base class's CreateFromDictionary or CreateOutOfContext.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.VIA;

namespace NORRIRA.Refinement.VIA.ActiveSet
{
    [ComposerProducerIdentity(ProducerIdentity.ViaCp)]
    [ComposerDependency(MessageIdentity.ObtViaCrptSubtype46ParsResults)]
    [ComposerDependency(MessageIdentity.ObtViaCpFreqChanTrace)]
    [ComposerDependency(MessageIdentity.ObtViaCpSearchResultsActive)]
    public class CdmaActiveSetBandClassComposer : Shared.CdmaActiveSetBandClassComposer
    {
        /// <summary>
        /// Band from the latest decoded frequency trace, or 255 when that trace's band was
        /// rejected; like currentChannelNum it starts at zero, the field default, until the first
        /// trace arrives.
        /// </summary>
        private byte currentBand;
        private Int16 currentChannelNum;

        protected override IComposerTask OnActivate()
        {
            // Joins the base task with three receivers, each sending messages of one identity
            // named in the dependency attributes to its handler.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<ViaCpRmcRupSearcherStatusSpyRsp>(msg => msg.IsMessage(MessageIdentity.ObtViaCrptSubtype46ParsResults), OnViaCpRmcRupSearcherStatusSpyRsp),
                ComposerTaskBuilder.Receive<ViaCpFreqChannelTraceRsp>(msg => msg.IsMessage(MessageIdentity.ObtViaCpFreqChanTrace), OnViaCpFreqChannelTraceRsp),
                ComposerTaskBuilder.Receive<ViaCpSearchResultsActiveSpyRsp>(msg => msg.IsMessage(MessageIdentity.ObtViaCpSearchResultsActive), OnViaCpSearchResultsActiveSpyRsp)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaActiveSetBandClassComposer();
        }

        /// <summary>
        /// Passes band classes 0 through 16 unchanged and turns anything above into 255, which
        /// callers treat as rejected; for example 5 returns 5 and 17 returns 255.
        /// </summary>
        private static byte SetAndVerifyBandClass(byte bandClass)
        {
            byte setBandClass = 255;

            if (bandClass <= 16)
            {
                setBandClass = bandClass;
            }
            return setBandClass;
        }

        private void OnViaCpRmcRupSearcherStatusSpyRsp(ViaCpRmcRupSearcherStatusSpyRsp msg)
        {
            // Unless the latest radio technology is in context and equals 0x0100, the message is
            // ignored outright and nothing is marked out of context.
            if (this.LatestRadioTechnology.IsNotNullAndInContext() == true && (int)this.LatestRadioTechnology.Value == 0x0100)
            {
                if (msg.TryDecodeMessage())
                {
                    // If the searcher info array is missing, or the internal channel/pilot PN
                    // record is not in context, the output is marked out of context and no
                    // dictionary is built.
                    if (msg.RupSearcherInfoArray == null || this.LatestInternalCdmaActiveSetChannelPilotPn.IsNotNullAndInContext() == false)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                        return;
                    }

                    byte bandClass = CdmaActiveSetBandClassComposer.SetAndVerifyBandClass((byte)msg.EiaTiaBandClass);
                    // A rejected band drops the message without emitting anything.
                    if (bandClass == 255)
                    {
                        return;
                    }

                    // Keys are channel/pilot pairs, so a pilot listed twice keeps one entry; every
                    // entry shares the message's channel number and band.
                    Dictionary<CdmaChannelPilotPn, byte> channelPilotPnBand = new Dictionary<CdmaChannelPilotPn, byte>();
                    foreach (var info in msg.RupSearcherInfoArray)
                    {
                        // Only pilot-type entries count; if none do, CreateFromDictionary still
                        // receives the empty dictionary.
                        if (info.PilotType == ViaEtsPilotType.Pilot)
                        {
                            CdmaChannelPilotPn channelPilotPn = new CdmaChannelPilotPn(new CdmaChannelNumber((short)msg.ChannelNum), new CdmaPilotPn((short)info.PilotPn));
                            channelPilotPnBand[channelPilotPn] = bandClass;
                        }
                    }
                    this.CreateFromDictionary(msg.UtcTime, channelPilotPnBand);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnViaCpSearchResultsActiveSpyRsp(ViaCpSearchResultsActiveSpyRsp msg)
        {
            // Search results are skipped while the last frequency trace gave a rejected band;
            // before any trace arrives, currentBand is zero and this check passes.
            if (this.currentBand != 255)
            {
                if (msg.TryDecodeMessage() && this.LatestInternalCdmaActiveSetChannelPilotPn.IsNotNullAndInContext() == true)
                {
                    Dictionary<CdmaChannelPilotPn, byte> channelPilotPnBand = new Dictionary<CdmaChannelPilotPn, byte>();
                    foreach (var info in msg.ActiveData)
                    {
                        // Each pilot is paired with the channel and band from the latest frequency
                        // trace.
                        CdmaChannelPilotPn channelPilotPn = new CdmaChannelPilotPn(new CdmaChannelNumber(this.currentChannelNum), new CdmaPilotPn((short)info.PilotPN));
                        channelPilotPnBand[channelPilotPn] = currentBand;
                    }

                    // Unlike the searcher status path, an empty active list is reported as out of
                    // context rather than as an empty set.
                    if (channelPilotPnBand.Count != 0)
                    {
                        this.CreateFromDictionary(msg.UtcTime, channelPilotPnBand);
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnViaCpFreqChannelTraceRsp(ViaCpFreqChannelTraceRsp msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.currentBand = CdmaActiveSetBandClassComposer.SetAndVerifyBandClass((byte)msg.Band);
                if (this.currentBand != 255)
                {
                    // The channel is updated only together with an accepted band; after a rejected
                    // band the previous channel stays.
                    this.currentChannelNum = (Int16)msg.Channel;
                }
            }
        }
    }
}
