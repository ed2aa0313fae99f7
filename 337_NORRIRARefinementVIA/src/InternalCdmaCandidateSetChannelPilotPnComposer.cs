/*
 * Builds the candidate-set channel/pilot list from searcher status and search-result messages,
 * alongside the base composer task. Searcher status entries typed as Pilot are paired with the
 * message's own channel. Search-result candidates are paired with the base class's latest CDMA RF
 * channel. The first path goes through CreateIfChanged and the second through Create, and both
 * fall back to CreateOutOfContext when the message has no entries; messages that fail to decode
 * are ignored on both paths.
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
    /// Creates InternalCdmaCandidateSetChannelPilotPn InformationElements from Qualcomm RUP messages.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommRup)]
    [ComposerDependency(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp)]
    [ComposerDependency(MessageIdentity.ViaCpSearchResultsActiveSpyRsp)]

    public class InternalCdmaCandidateSetChannelPilotPnComposer : Refinement.Shared.InternalCdmaCandidateSetChannelPilotPnComposer
    {
        /// <summary>
        /// Routing works as in the other composers: each item goes to the base task or to the
        /// handler whose predicate matches it.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                BaseComposerTask,
                ComposerTaskBuilder.Receive<ViaCpRmcRupSearcherStatusSpyRsp>(DoViaCpRmcRupSearcherStatusSpyRsp, this.OnViaCpRmcRupSearcherStatusSpyRsp),
                ComposerTaskBuilder.Receive<ViaCpSearchResultsActiveSpyRsp>(DoViaCpSearchResultsActiveSpyRsp, this.OnViaCpSearchResultsActiveSpyRsp)
            );
        }

        #region Implementation
        protected override IComposer OnCreateDefault()
        {
            return new InternalCdmaCandidateSetChannelPilotPnComposer();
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
            if (msg.TryDecodeMessage())
            {
                // A null array and an empty array both count as having no candidates.
                if (msg.RupSearcherInfoArray != null && msg.RupSearcherInfoArray.Count > 0)
                {
                    List<CdmaChannelPilotPn> ret = new List<CdmaChannelPilotPn>();

                    foreach (IeRupSearcherInfo info in msg.RupSearcherInfoArray)
                    {
                        // Only Pilot entries are kept and active-set entries are left out; when
                        // none match, the empty list still goes to CreateIfChanged.
                        if (info.PilotType == ViaEtsPilotType.Pilot)
                        {
                            ret.Add(new CdmaChannelPilotPn(new CdmaChannelNumber((short)msg.ChannelNum),
                                                            new CdmaPilotPn((short)info.PilotPn)));
                        }
                    }

                    base.CreateIfChanged(msg.UtcTime, ret);
                }
                else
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
                // All three conditions must hold; a zero count, or missing or empty candidate
                // data, produces an out-of-context element.
                if (msg.NumOfCandidateSet > 0 && msg.CandidateData != null && msg.CandidateData.Count > 0)
                {
                    List<CdmaChannelPilotPn> ret = new List<CdmaChannelPilotPn>();
                    // The loop runs for the reported count and reads candidate entries by index in
                    // order; with a count of 3 it reads entries 0, 1 and 2 and ignores any beyond
                    // them.
                    for (int i = 0; i < msg.NumOfCandidateSet; i++)
                    {
                        // The search result has no channel field, so each pilot is paired with the
                        // latest RF channel held by the base class.
                        ret.Add(new CdmaChannelPilotPn(new CdmaChannelNumber(base.LatestCdmaRfChannel.Value),
                                                        new CdmaPilotPn((short)msg.CandidateData[i].PilotPN)));
                    }
                    // Create is used here instead of CreateIfChanged, and no stale flag is
                    // checked, unlike the active-set composer's search-result path.
                    base.Create(msg.UtcTime, ret);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
        #endregion
    }
}
