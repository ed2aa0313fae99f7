/*
 * Builds the list of active-set channel/pilot pairs from two message types, alongside the shared
 * composer task. Searcher status messages supply both the channel and the pilots, and only entries
 * typed as active set are kept. Search-result messages supply only pilots, so the channel is taken
 * from the base class's latest CDMA RF channel. Each handler passes its list to CreateIfChanged,
 * or calls CreateOutOfContext when the message has no usable active set. Neither handler keeps
 * state of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Business;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.VIA
{
    /// <summary>
    /// Creates InternalCdmaActiveSetChannelPilotPn InformationElements from Qualcomm RUP messages.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommRup)]
    [ComposerDependency(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp)]
    [ComposerDependency(MessageIdentity.ViaCpSearchResultsActiveSpyRsp)]
    public class InternalCdmaActiveSetChannelPilotPnComposer : Refinement.Shared.InternalCdmaActiveSetChannelPilotPnComposer
    {
        /// <summary>
        /// Each item is routed to the shared task or to the handler whose predicate matches its
        /// message identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                base.SharedComposerTask,
                ComposerTaskBuilder.Receive<ViaCpRmcRupSearcherStatusSpyRsp>(DoViaCpRmcRupSearcherStatusSpyRsp, this.OnViaCpRmcRupSearcherStatusSpyRsp),
                ComposerTaskBuilder.Receive<ViaCpSearchResultsActiveSpyRsp>(DoViaCpSearchResultsActiveSpyRsp, this.OnViaCpSearchResultsActiveSpyRsp)
            );
        }

        #region Implementation
        protected override IComposer OnCreateDefault()
        {
            return new InternalCdmaActiveSetChannelPilotPnComposer();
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
            // A searcher status message that fails to decode is ignored and produces no
            // out-of-context element; the search-result handler below treats the same failure
            // differently.
            if (msg.TryDecodeMessage())
            {
                // A null array and an empty array are both treated as having no active set.
                if (msg.RupSearcherInfoArray != null &&
                    msg.RupSearcherInfoArray.Count > 0)
                {
                    List<CdmaChannelPilotPn> pilotChanList = new List<CdmaChannelPilotPn>();

                    foreach (IeRupSearcherInfo info in msg.RupSearcherInfoArray)
                    {
                        // Entries of any other pilot type, such as plain pilots, are skipped.
                        if (info.PilotType == ViaEtsPilotType.ActiveSet)
                        {
                            CdmaChannelPilotPn pilotAndChnannel =
                                new CdmaChannelPilotPn(new CdmaChannelNumber((short)msg.ChannelNum),
                                new CdmaPilotPn((short)info.PilotPn));

                            pilotChanList.Add(pilotAndChnannel);
                        }
                    }

                    // If the array had entries but none were active set, the result is out of
                    // context rather than an empty list.
                    if (pilotChanList.Count > 0)
                    {
                        base.CreateIfChanged(msg.UtcTime, pilotChanList);
                    }
                    else // No active set pilot in the message.
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
                else // RupSearcherInfoArray is null or empty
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
            if (msg.TryDecodeMessage())
            {
                // The count field, not the length of ActiveData, decides whether the active set is
                // empty.
                if (msg.NumOfActiveSet > 0)
                {
                    List<CdmaChannelPilotPn> pilotChanList = new List<CdmaChannelPilotPn>();

                    foreach (IePilotSetData info in msg.ActiveData)
                    {
                        // Only entries whose Stale flag is 0 are kept; if every entry is stale,
                        // the empty list is still passed to CreateIfChanged, unlike the searcher
                        // status path.
                        if (info.Stale == 0)
                        {
                            // Every pair uses the base class's latest RF channel, because the
                            // search result reports pilots only.
                            CdmaChannelPilotPn pilotAndChnannel =
                                new CdmaChannelPilotPn(new CdmaChannelNumber(base.LatestCdmaRfChannel.Value),
                                                        new CdmaPilotPn((short)info.PilotPN));
                            pilotChanList.Add(pilotAndChnannel);
                        }
                    }

                    base.CreateIfChanged(msg.UtcTime, pilotChanList);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
            else
            {
                // On this path a decode failure does produce an out-of-context element.
                base.CreateOutOfContext(msg.UtcTime);
            }
        }
        #endregion
    }

}
