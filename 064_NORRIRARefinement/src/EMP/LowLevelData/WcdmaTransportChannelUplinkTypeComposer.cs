/*
 * Classifies each active uplink transport channel in bitrate reports as a
 * WcdmaTransportChannelType. The latest uplink-identity element decides which channel IDs count
 * and where each result is placed. The most recent channel-description message supplies the stored
 * type/direction byte for each ID. Four receive handlers share two pieces of state:
 * latestIdentity, set by the identity handler, and transportChannelDataList, rebuilt by each
 * decoded description. Bitrate reports are handled only while the latest identity is non-null and
 * in context. The identity and radio-technology handlers mark the output out of context when the
 * identity is lost or the technology is not WCDMA.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP.LowLevelData
{
    /// <summary>
    /// Demux TransportChannelType of TranportChannelBitrate messages
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.EricssonEmp)]
    [ComposerDependency(MessageIdentity.TvpTransportChannelBitrateReport)]
    [ComposerDependency(MessageIdentity.TvpTransportChannelDescription)]
    [ComposerDependency(InformationElementIdentity.WcdmaTransportChannelUplinkIdentity)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]    
    public class WcdmaTransportChannelUplinkTypeComposer : NORRIRA.InformationElement.WcdmaTransportChannelUplinkTypeComposer
    {
        #region Private fields
        /// <summary>
        /// Stays null until the first description decodes, and is replaced as a whole by every
        /// later decoded description.
        /// </summary>
        private List<Tuple<byte, byte>> transportChannelDataList; //list of tuples for storing trchId & its value of (directBit:0x80, TypeOfTrCh:0x70)
        /// <summary>
        /// Stays null until the first identity element arrives; it gates report handling and
        /// supplies the index positions used when building results.
        /// </summary>
        private WcdmaTransportChannelUplinkIdentity latestIdentity; // Store latest WcdmaTransportChannelUplinkIdentity
        #endregion

        #region Instantiated Predicates
        private static readonly Predicate<IIdentifiable> WcdmaTransportChannelUplinkIdentity =
            new Predicate<IIdentifiable>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaTransportChannelUplinkIdentity));
        
        private static readonly Predicate<IIdentifiable> Message_TvpTransportChannelBitrateReport =
            new Predicate<IIdentifiable>(msg => msg.IsMessage(MessageIdentity.TvpTransportChannelBitrateReport));

        private static readonly Predicate<IIdentifiable> Message_TvpTransportChannelDescription =
            new Predicate<IIdentifiable>(msg => msg.IsMessage(MessageIdentity.TvpTransportChannelDescription));
      
        private static readonly Predicate<IIdentifiable> IsValidRadioTechnology =
            new Predicate<IIdentifiable>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology));
	    #endregion

        #region Protected methods
        /// <summary>
        /// Called when the composer is being activated.
        /// Composer is releasing created information elements and activating itself.
        /// </summary>
        /// <returns>Composition task chain</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(IsValidRadioTechnology, OnRadioTechnology),
              ComposerTaskBuilder.Receive<WcdmaTransportChannelUplinkIdentity>(
                  WcdmaTransportChannelUplinkIdentity, OnWcdmaTransportChannelUplinkIdentity),  
				       ComposerTaskBuilder.Receive<TvpTransportChannelBitrateReport>(Message_TvpTransportChannelBitrateReport, OnTvpTransportChannelBitrateReport),
				       ComposerTaskBuilder.Receive<TvpTransportChannelDescription>(Message_TvpTransportChannelDescription, OnTvpTransportChannelDescription));

        }

        /// <summary>
        /// Called when the composer identity is being created.
        /// </summary>
        /// <returns>The newly created, default composer</returns>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaTransportChannelUplinkTypeComposer();
        }

        #endregion

        #region Private properties
        private WcdmaTransportChannelUplinkIdentity LatestWcdmaTransportChannelUplinkIdentity
        {
            get { return latestIdentity; }
            set { latestIdentity = value; }
        } //End of Private properties
        #endregion

        #region Static methods
        /// <summary>
        /// Adds to the caller's counters rather than overwriting them. Example: Eul data of 100
        /// bits/2 blocks and then 50/1 gives 150/3. An Eul element without data resets both
        /// counters to 0/0.
        /// </summary>
        private static void HandleEul(TvpTransportChannelBitrateReport.ContentsElement.TagEul optionalEul, ref uint numberTxOfHsupaBits, ref uint numberTxOfHsupaBlock)
        {
            if (optionalEul != null)
            {
                if (optionalEul.OptionalData != null)
                {
                    numberTxOfHsupaBits += optionalEul.OptionalData.NoOfBits;
                    numberTxOfHsupaBlock += optionalEul.OptionalData.NoOfBlocks;

                }
                else
                {
                    numberTxOfHsupaBits = 0;
                    numberTxOfHsupaBlock = 0;
                }
            }

        }
        #endregion

        #region Private methods

        /// <summary>
        /// Handle TVP_TRANSPORT_CHANNEL_BITRATE_REPORT
        /// </summary>
        /// <param name="msg">The message</param>
        private void OnTvpTransportChannelBitrateReport(TvpTransportChannelBitrateReport msg)
        {
            // numberTxHSUPA and numberOfHSPA are declared outside the element loop and never reset
            // inside it, so the HSPA check below sees running totals for the whole message.
            bool uplinkData    = false;
            bool hspaData      = false;
            byte trspChId      = 0;
            uint numberTxHSUPA = 0;
            uint numberOfHSPA  = 0;

            // Without an in-context identity, reports are ignored completely, including
            // undecodable ones.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelUplinkIdentity))
            {
                if (msg.TryDecodeMessage())
                {
                    List<WcdmaTransportChannelType> wcdmaTransportChannelTypeList = new List<WcdmaTransportChannelType>();

                    foreach (TvpTransportChannelBitrateReport.ContentsElement item in msg.Contents)
                    {
                        uplinkData = false;
                        hspaData   = false;
                        uint numberOfBits  = 0;
                        uint numberOfBlock = 0;
                        uint numberOfCrcError = 0;
                        trspChId = 0;

                        //get uplink info
                        bool isUplink = IsTransportChannelDirectionUplink(item);//if fails to get info, it is downlink
                        //end of get uplink info

                        if (item.OptionalCollectionTime != null)
                            continue;

                        if (item.OptionalTRCHINFO != null)             ////RACH, FACH, DCH, DSCH                        
                        {
                            // A TRCHINFO element without FULL skips only this element, and the
                            // loop goes on to the next one.
                            if (item.OptionalTRCHINFO.OptionalFULL == null)
                                continue;

                            // Set for every TRCHINFO element with FULL, downlink ones included;
                            // the isUplink test below does the direction filtering.
                            uplinkData = true;
                            trspChId = item.OptionalTRCHINFO.OptionalFULL.transportChannelId;

                            //uplink
                            if (isUplink && item.OptionalTRCHINFO.OptionalFULL.OptionalUL != null)
                            {
                                numberOfBits  = item.OptionalTRCHINFO.OptionalFULL.OptionalUL.tx_bits;
                                numberOfBlock = item.OptionalTRCHINFO.OptionalFULL.OptionalUL.tx_blocks;
                            }//downlink
                            else if (item.OptionalTRCHINFO.OptionalFULL.OptionalDL != null)
                            {
                                // Downlink CRC errors also count toward the activity check below.
                                numberOfBits    = item.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_bits;
                                numberOfBlock   = item.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_blocks;
                                numberOfCrcError = item.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_crcErrors;
                            }
                        }// end of RACH, FACH, DCH, DSCH
                        else if (item.OptionalEul != null)          //E-DCH
                        {
                            hspaData = true;
                            HandleEul(item.OptionalEul, ref numberTxHSUPA, ref numberOfHSPA);
                        } //end of E-DCH                        
                        else if (item.OptionalRachFach != null)     //FACH (spread flow only)
                        {
                            uplinkData = true;
                            // The helper returns the passed-in ID (0) when FULL is missing.
                            // Because isUplink is false for RachFach elements, only downlink
                            // counters are read.
                            trspChId = HandleRachFach(item, trspChId, isUplink, ref numberOfBits, ref numberOfBlock, ref numberOfCrcError);
                        }

                        // Example: 0 bits, 0 blocks and 2 CRC errors sum to 2, so the channel
                        // qualifies if it is uplink.
                        if (uplinkData && (numberOfBlock + numberOfCrcError + numberOfBits) > 0)
                        {
                            if (isUplink)                            
                            {
                                // This is the position of the ID in the latest identity's list; -1
                                // means the ID is not listed, and the channel is dropped.
                                int channelIdIndex = GetChannelIdIndex(trspChId);
                                if (channelIdIndex >= 0)
                                {
                                    // An index below the current count inserts at that position
                                    // and shifts later entries; otherwise the result is appended.
                                    // Example: identity [5,7,9] and an empty list give index 1 for
                                    // ID 7, which is at least the count 0, so it is appended.
                                    if (channelIdIndex < wcdmaTransportChannelTypeList.Count)
                                        wcdmaTransportChannelTypeList.Insert(channelIdIndex, FindTransportChType(isUplink, hspaData, trspChId));   // merge
                                    else wcdmaTransportChannelTypeList.Add(FindTransportChType(isUplink, hspaData, trspChId));
                                }
                            }
                        }

                        if (hspaData && (numberOfHSPA + numberTxHSUPA) > 0)
                        {
                            // HSPA results are placed using the fixed ID 255, so they appear only
                            // when the identity list contains 255.
                            int channelIdIndex = GetChannelIdIndex(255);
                            if (channelIdIndex >= 0)
                            {
                                if (channelIdIndex < wcdmaTransportChannelTypeList.Count)
                                    wcdmaTransportChannelTypeList.Insert(channelIdIndex, FindTransportChType(isUplink, hspaData, trspChId));   // merge
                                else wcdmaTransportChannelTypeList.Add(FindTransportChType(isUplink, hspaData, trspChId));
                            }
                        }
                    }

                    // If no channel qualified, the output is marked out of context instead of
                    // publishing an empty array.
                    if (wcdmaTransportChannelTypeList.Any())
                    {
                        WcdmaTransportChannelType[] wcdmaTransportChannelTypes = wcdmaTransportChannelTypeList.ToArray();
                        CreateIfChanged(msg.UtcTime, wcdmaTransportChannelTypes);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }

        }
        /// <summary>
        /// Handle rachFach spread flow
        /// </summary>
        /// <param name="item">Message content element</param>
        /// <param name="trspChId">Transport channel Id</param>
        /// <param name="isUplink">Uplink or not?</param>
        /// <param name="numberOfBits">Number of bits as output</param>
        /// <param name="numberOfBlock">Number of block as output</param>
        /// <param name="numberOfCrcError">Number of CRC error as output</param>
        /// <returns>The transport channel Id</returns>
        private static byte HandleRachFach(TvpTransportChannelBitrateReport.ContentsElement item, byte trspChId, bool isUplink, ref uint numberOfBits, ref uint numberOfBlock, ref uint numberOfCrcError)
        {
            // If FULL is missing, the ID and all counters come back unchanged.
            if (item.OptionalRachFach.OptionalFULL != null)
            {
                trspChId = item.OptionalRachFach.OptionalFULL.transportChannelId;
                if (isUplink && item.OptionalRachFach.OptionalFULL.OptionalUL != null)
                {
                    numberOfBits   = item.OptionalRachFach.OptionalFULL.OptionalUL.tx_bits;
                    numberOfBlock  = item.OptionalRachFach.OptionalFULL.OptionalUL.tx_blocks;
                }
                else if (item.OptionalRachFach.OptionalFULL.OptionalDL != null)
                {
                    numberOfBits    = item.OptionalRachFach.OptionalFULL.OptionalDL.rx_bits;
                    numberOfBlock   = item.OptionalRachFach.OptionalFULL.OptionalDL.rx_blocks;
                    numberOfCrcError = item.OptionalRachFach.OptionalFULL.OptionalDL.rx_crcErrors;
                }
            }
            return trspChId;
        }
        /// <summary>
        /// Find direction of TRCH by parse data in the ContentsElement objects
        /// </summary>
        /// <param name="item">Content element</param>
        /// <returns>true if it is uplink, false otherwise</returns>
        private static bool IsTransportChannelDirectionUplink(TvpTransportChannelBitrateReport.ContentsElement item)
        {
            // E-DCH is checked first, so it takes precedence over any other block in the element.
            if (item.OptionalEul != null)
            {
                return true; //EDCH
            }
            else if (item.OptionalTRCHINFO != null)
            {
                // A TRCHINFO element without FULL, or with neither UL nor DL, counts as downlink,
                // as does any element of another kind.
                if (item.OptionalTRCHINFO.OptionalFULL == null)
                {
                    return false;
                }
                if (item.OptionalTRCHINFO.OptionalFULL.OptionalUL != null)
                {
                    return true; //Uplink DCH
                }
                else if (item.OptionalTRCHINFO.OptionalFULL.OptionalDL != null)
                {
                    return false; //Downlink DCH
                }
            }
            return false;
        }
        /// <summary>
        /// Find list of transport channel Id and its type of direction
        /// </summary>
        /// <param name="msg">Message TvpTransportChannelDescription</param>
        private void OnTvpTransportChannelDescription(TvpTransportChannelDescription msg)
        {
            if(msg.TryDecodeMessage())
            {
                // The list is replaced even when no channels are listed, so such a description
                // clears the earlier mapping; a decode failure keeps the old list.
                transportChannelDataList = new List<Tuple<byte, byte>>();
                if (msg.OptionalRrcTransportChannels != null)
                {
                    foreach (IeTransportChannelDescr ieTransportChannelDescr in msg.OptionalRrcTransportChannels)
                    {
                        // Item1 is the channel ID and Item2 is the raw TypeDirection byte, used
                        // unchanged in the mapping below.
                        transportChannelDataList.Add(Tuple.Create(ieTransportChannelDescr.TrChId, ieTransportChannelDescr.TypeDirection));
                    }
                }
            }
        }

        /// <summary>
        /// Handle incoming WcdmaTransportChannelUplinkIdentity information element
        /// </summary>
        /// <param name="ie">Incoming information element</param>
        private void OnWcdmaTransportChannelUplinkIdentity(WcdmaTransportChannelUplinkIdentity ie)
        {
            // The identity is stored before the context check, so an out-of-context identity also
            // stops report processing and index lookups.
            LatestWcdmaTransportChannelUplinkIdentity = ie;
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) { return; }//only if not null and in context
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Handle incoming RadioTechnology information element
        /// </summary>
        /// <param name="ie">Incoming information element</param>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Only an in-context WCDMA technology leaves the output untouched; any other
            // technology marks it out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Wcdma)
            { return; }

            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Returns the position of the first occurrence of the ID in the latest identity's list, or
        /// -1 when the identity is unusable or does not contain the ID.
        /// </summary>
        private int GetChannelIdIndex(byte channelId)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelUplinkIdentity) &&
                 LatestWcdmaTransportChannelUplinkIdentity.Value.Contains(channelId))
            {
                return LatestWcdmaTransportChannelUplinkIdentity.Value.IndexOf(channelId);
            }
            return -1;
        }
        /// <summary>
        /// Find direction of transportChannel
        /// 
        /// </summary>
        /// <param name="channelId">The transportCHannelId</param>
        /// <returns>The stored type and direction value of the channel, 0x00 if no description is known or the channel ID is not found.</returns>
        private byte GetChannelDirection(byte channelId)
        {
            // The first tuple with a matching ID wins; when there is no match, the method returns
            // 0x00, the same as when no description is known.
            byte uplinkBit = 0x00;
            if (transportChannelDataList != null && transportChannelDataList.Count > 0)
            {              
                foreach (Tuple<byte, byte> tuple in transportChannelDataList)
                {
                    if (tuple.Item1 == channelId)
                    {
                        uplinkBit = tuple.Item2;
                        break;
                    }
                }
            }
            else
            {
                return 0x00;//default value when transportCHannelDataList is NULL
            }
            return uplinkBit;
        }

        private WcdmaTransportChannelType FindTransportChType(bool uplink, bool hspa, byte trspChId)
        {
            // The direction byte is looked up on every call but is only used on the non-HSPA path.
            byte directionBits = GetChannelDirection(trspChId);
            // The HSPA path ignores the description and chooses by direction alone; for E-DCH
            // elements isUplink is always true, which gives Edch.
            if (hspa)
            {
                if (uplink)
                {
                    return WcdmaTransportChannelType.Edch;
                }
                else
                {
                    return WcdmaTransportChannelType.Hsdsch;
                }
            }
            else
            {
                // Example: uplink with byte 0x00 gives Dsch; uplink with 0x01 gives Undefined,
                // because Dch requires downlink; 0x02 gives RachFach in either direction; any
                // other byte gives Undefined.
                switch (directionBits)
                {
                    case 0x00:
                        if (uplink)
                        {
                            return WcdmaTransportChannelType.Dsch;
                        }
                        break;
                    case 0x01:
                        if (!uplink)
                        {
                            return WcdmaTransportChannelType.Dch;
                        }
                        break;
                    case 0x02:
                        return WcdmaTransportChannelType.RachFach; //RACH/FACH
                }
            }

            // Reached by any combination of direction and byte that the switch does not return
            // for.
            return WcdmaTransportChannelType.Undefined;
        }

        #endregion
    }/// END OF WcdmaTransportChannelUplinkTypeComposer class
}
