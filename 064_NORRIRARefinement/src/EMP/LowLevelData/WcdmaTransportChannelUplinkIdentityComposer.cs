/*
 * Turns decoded transport-channel bitrate reports into the list of uplink transport channel IDs
 * that carried traffic. It also marks that list out of context when no uplink channel is active or
 * RRC is idle. OnActivate registers two receive handlers, one per message type. Each handler
 * decodes its message and then calls base-class creation methods with the message's UTC time. The
 * bitrate handler scans every content element and keeps IDs from TRCHINFO or RachFach elements
 * that have an uplink sub-block with a nonzero bit or block count. It publishes those IDs only
 * when at least one was found.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.EMP.LowLevelData
{
    /// <summary>
    /// Composer for WcdmaTransportChannelUplinkIdentity information elements.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.EricssonEmp)]
    [ComposerDependency(MessageIdentity.TvpTransportChannelBitrateReport)]
    [ComposerDependency(MessageIdentity.TvpRrcStatusReport)]
    public class WcdmaTransportChannelUplinkIdentityComposer : Shared.WcdmaTransportChannelUplinkIdentityComposer
    {
        #region Instantiated Predicates
        /// <summary>
        /// Built once and shared by all instances; each predicate accepts only messages of one
        /// identity.
        /// </summary>
        private static readonly Predicate<IIdentifiable> Message_TvpTransportChannelBitrateReport =
            new Predicate<IIdentifiable>(msg => msg.IsMessage(MessageIdentity.TvpTransportChannelBitrateReport));
        private static readonly Predicate<IIdentifiable> Message_TvpRrcStatusReport =
            new Predicate<IIdentifiable>(msg => msg.IsMessage(MessageIdentity.TvpRrcStatusReport));
        #endregion
        /// <summary>
        /// Initiate a new instance of the <see cref="WcdmaTransportChannelUplinkIdentityComposer"/> class
        /// </summary>
        public WcdmaTransportChannelUplinkIdentityComposer() { }

        #region Protected methods
        /// <summary>
        /// Called when the composer is being activated.
        /// Composer is releasing created information elements and activating itself.
        /// </summary>
        /// <returns>Composition task chain</returns>
        protected override IComposerTask OnActivate()
        {
            // Combines the two receive tasks so that each message type is dispatched to its own
            // handler.
            return ComposerTaskBuilder.Choice(
               ComposerTaskBuilder.Receive<TvpTransportChannelBitrateReport>(
                   Message_TvpTransportChannelBitrateReport, OnTvpTransportChannelBitrateReport),
                ComposerTaskBuilder.Receive<TvpRrcStatusReport>(
                    Message_TvpRrcStatusReport, OnTvpRrcStatusReport));
        }

        /// <summary>
        /// Called when the composer identity is being created.
        /// </summary>
        /// <returns>The newly created, default composer</returns>
        protected override IComposer OnCreateDefault()
        {
            // The default composer starts with no state; this class keeps no per-instance fields
            // of its own.
            return new WcdmaTransportChannelUplinkIdentityComposer();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Handle TVP_TRANSPORT_CHANNEL_BITRATE_REPORT
        /// </summary>
        /// <param name="msg">The message</param>
        private void OnTvpTransportChannelBitrateReport(TvpTransportChannelBitrateReport msg)
        {            
            // A report that fails to decode is ignored entirely: nothing is created and nothing is
            // marked out of context.
            if (msg.TryDecodeMessage())
            {
                // IDs are appended in report order, and duplicate IDs are not filtered at this
                // point.
                List<byte> transportChannelIdByteList = new List<byte>();
                
                foreach (TvpTransportChannelBitrateReport.ContentsElement item in msg.Contents)
                {
                    // Reset for every element so values from one element never leak into the next.
                    bool uplinkData = false;
                    bool trChIdExist = false;
                    byte trspChId = 0;
                    uint numberOfBits = 0;
                    uint numberOfBlock = 0;

                    // Elements that carry a collection time contribute no channel ID.
                    if (item.OptionalCollectionTime != null) 
                        continue;
                    //uplink on - check direction
                    if (item.OptionalTRCHINFO != null)
                    {
                        // This only marks that the element names a channel; the bit/block check
                        // below still decides whether the ID is kept.
                        trChIdExist = true;
                        if (item.OptionalTRCHINFO.OptionalFULL == null) 
                            break;
                        if (item.OptionalTRCHINFO.OptionalFULL.OptionalUL != null)
                        {
                            uplinkData = true;
                        }
                        // The ID is read whatever the direction, but it is added only when
                        // uplinkData is true.
                        trspChId = item.OptionalTRCHINFO.OptionalFULL.transportChannelId;
                        if (uplinkData && item.OptionalTRCHINFO.OptionalFULL.OptionalUL != null)
                        {
                                numberOfBits  = item.OptionalTRCHINFO.OptionalFULL.OptionalUL.tx_bits;
                                numberOfBlock = item.OptionalTRCHINFO.OptionalFULL.OptionalUL.tx_blocks;
                        }
                    }
                    else if (item.OptionalTRCHINFO_HSDPA != null)      //HSDPA (downlink only)                        
                    {
                        // HSDPA elements leave trChIdExist false, so they can never add an ID.
                        uplinkData = false;
                    }
                    else if (item.OptionalEul != null)          //HSUPA (uplink only)                        
                    {
                        // E-DCH elements set uplinkData but leave trChIdExist false and the counts
                        // zero, so they add nothing to this list.
                        uplinkData = true;
                    }
                    else if (item.OptionalRachFach != null)     //FACH (spread flow only)
                    {
                        trChIdExist = true;
                        // Both FULL and UL must be present; the reads of tx_bits and tx_blocks
                        // below depend on this being true.
                        if ((item.OptionalRachFach.OptionalFULL != null) && (item.OptionalRachFach.OptionalFULL.OptionalUL != null))
                        {
                            uplinkData = true;
                        }
                        if (item.OptionalRachFach.OptionalFULL != null)
                            trspChId = item.OptionalRachFach.OptionalFULL.transportChannelId;
                        if (uplinkData)
                        {
                            numberOfBits  = item.OptionalRachFach.OptionalFULL.OptionalUL.tx_bits;
                            numberOfBlock = item.OptionalRachFach.OptionalFULL.OptionalUL.tx_blocks;
                        }
                    }

                    // Example: tx_bits 0 and tx_blocks 3 give a sum of 3, so an uplink ID is kept;
                    // if both are 0, the channel is dropped.
                    if (trChIdExist && (numberOfBlock + numberOfBits) > 0)
                    {
                        if (uplinkData)            //uplink
                        {
                            transportChannelIdByteList.Add(trspChId);
                        }
                    }

                }
                // An empty result marks the element out of context instead of publishing an empty
                // array.
                if (transportChannelIdByteList.Any())
                {
                    byte[] transportChannelIdBytes = transportChannelIdByteList.ToArray();                   
                    SortAndCreateIfChanged(msg.UtcTime, transportChannelIdBytes);                    
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);                    
                }
            }
        }

        /// <summary>
        /// Handle TVP_RRC_STATUS_REPORT
        /// </summary>
        /// <param name="msg">The message</param>
        private void OnTvpRrcStatusReport(TvpRrcStatusReport msg)
        {
            // Only a decoded report whose state is present and equal to Idle clears the element;
            // any other state, or a missing state, leaves it unchanged.
            if (!msg.TryDecodeMessage() || (msg.Optionalstate == null) || (msg.Optionalstate.RrcState != TvpRrcState.Idle)) { return; }
            CreateOutOfContext(msg.UtcTime);
        }
        #endregion

    }// end of class
}// end of namespace
