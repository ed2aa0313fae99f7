/*
 * Builds a GSM dedicated-channel state from decoded Layer 3 signalling. One mutable
 * GsmDedicatedChannelState is kept across messages and passed to Create after each handler changes
 * it. OnActivate routes each incoming item by identity to one handler. The serving BCCH ARFCN,
 * stored from the GsmArfcnBcch element, must arrive before the System Information 1 and 13 and
 * immediate assignment handlers can use it. Assignment, handover and frequency redefinition
 * messages fill the before-time and after-time frequency lists, the mobile allocations and the
 * starting time, while System Information 1 fills one neighbour list per BCCH ARFCN. Every
 * frequency list goes through HandleFrequencyList and GetChannels, which replace a list's contents
 * rather than append to it.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The element and the eight messages declared here are the same ones OnActivate matches, so
    /// keep both lists in step when adding a message.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Hsw)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(MessageIdentity.AssignmentCommand)]
    [ComposerDependency(MessageIdentity.FrequencyRedefinition)]
    [ComposerDependency(MessageIdentity.HandoverCommand)]
    [ComposerDependency(MessageIdentity.ImmediateAssignment)]
    [ComposerDependency(MessageIdentity.ImmediateAssignmentExtended)]
    [ComposerDependency(MessageIdentity.SystemInformation1)]
    [ComposerDependency(MessageIdentity.SystemInformation13)]
    public sealed class InternalGsmDedicatedChannelStateComposer : NORRIRA.InformationElement.InternalGsmDedicatedChannelStateComposer
    {
        /// <summary>
        /// One state object serves for the life of the composer, so each message overwrites only
        /// the parts it carries and every other part keeps its value from earlier messages.
        /// </summary>
        private GsmDedicatedChannelState m_dedicatedChannelState = new GsmDedicatedChannelState();
        /// <summary>
        /// Null until a GsmArfcnBcch element arrives, and each later element replaces it; the
        /// handlers that read it skip their update while it is null or invalid.
        /// </summary>
        private NORRIRA.InformationElement.GsmArfcnBcch m_servingBcchArfcn;

        protected override IComposerTask OnActivate()
        {
            // Choice hands each item to the receiver whose predicate matches its identity; each
            // handler then calls TryDecodeMessage and drops the message if decoding fails.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GsmArfcnBcch>((IIdentifiable ie) => { return ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch); },
                                                           OnArfcnBcch),
                ComposerTaskBuilder.Receive<SystemInformation1>((IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.SystemInformation1); },
                                                                 OnSystemInformation1),
                ComposerTaskBuilder.Receive<ImmediateAssignment>((IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.ImmediateAssignment); },
                                                                  OnImmediateAssignment),
                ComposerTaskBuilder.Receive<ImmediateAssignmentExtended>((IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.ImmediateAssignmentExtended); }, 
                                                                          OnImmediateAssignmentExtended),
                ComposerTaskBuilder.Receive<AssignmentCommand>((IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.AssignmentCommand); },
                                                                OnAssignmentCommand),
                ComposerTaskBuilder.Receive<HandoverCommand>((IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.HandoverCommand); },
                                                              OnHandoverCommand),
                ComposerTaskBuilder.Receive<FrequencyRedefinition>((IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.FrequencyRedefinition); }, 
                                                                    OnFrequencyRedefinition),
                ComposerTaskBuilder.Receive<SystemInformation13>((IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.SystemInformation13); },
                                                                  OnSystemInformation13));
        }

        /// <summary>
        /// Returns a fresh composer with an empty state and no serving ARFCN, not a copy of this
        /// one.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new InternalGsmDedicatedChannelStateComposer();
        }

        /// <summary>
        /// Stores the element as it is; validity is checked by each reader, not here.
        /// </summary>
        private void OnArfcnBcch(GsmArfcnBcch ie)
        {
            m_servingBcchArfcn = ie;
        }

        /// <summary>
        /// SI13 is used only when GetBcchArfcn, given the serving ARFCN, returns that same ARFCN,
        /// so SI13 from other cells is ignored; Create runs only when the rest octets carry the
        /// optional mobile allocation.
        /// </summary>
        private void OnSystemInformation13(SystemInformation13 msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (m_servingBcchArfcn != null && m_servingBcchArfcn.IsValid())
                {
                    if (msg.GetBcchArfcn(m_servingBcchArfcn.Value).Equals(m_servingBcchArfcn.Value))
                    {
                        if (msg.RestOctets.OptionalSI13 != null)
                        {
                            if (msg.RestOctets.OptionalSI13.OptionalMA != null)
                            {
                                // The hopping sequence number is taken even when no MA bitmap
                                // follows, and in that case the GPRS mobile allocation stored
                                // earlier stays in place.
                                m_dedicatedChannelState.HoppingSequenceNumber = msg.RestOctets.OptionalSI13.OptionalMA.GprsMobAlloc.HSN;
                                if (msg.RestOctets.OptionalSI13.OptionalMA.GprsMobAlloc.OptionalMA != null)
                                {
                                    m_dedicatedChannelState.CopyGprsMobileAllocation(msg.RestOctets.OptionalSI13.OptionalMA.GprsMobAlloc.OptionalMA.MA_Bitmap.Bitmap);
                                }
                                Create(msg.UtcTime, m_dedicatedChannelState);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Frequency redefinition updates only after-time data: the mobile allocation when its
        /// array is present, the starting time every time, and the after-time list from the cell
        /// channel description when present.
        /// </summary>
        private void OnFrequencyRedefinition(FrequencyRedefinition msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.MobileAllocation.mobileAllocationBitMap.OptionalmaArray != null)
                {
                    m_dedicatedChannelState.CopyMobileAllocationToAftertime(msg.MobileAllocation.mobileAllocationBitMap.OptionalmaArray);
                }
                // Unlike in the handover and assignment handlers, the starting time is overwritten
                // on every redefinition, not only when the message has one.
                m_dedicatedChannelState.StartingTime = CalculateAbsoluteFrameNumber(msg.StartingTime);
                if (msg.OptionalCellChannelDescription != null) 
                {
                    HandleFrequencyList(msg.OptionalCellChannelDescription, m_dedicatedChannelState.FrequencyListAftertime);
                }
                Create(msg.UtcTime, m_dedicatedChannelState);
            }
        }

        /// <summary>
        /// Before-time sources are applied in the order short list, frequency list, channel
        /// sequence. Each call clears the target list, so the last present source wins. The same
        /// holds after time for the short list, frequency list, cell channel description and
        /// channel sequence.
        /// </summary>
        private void OnHandoverCommand(HandoverCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalFrequencyShortListBeforeTime != null)
                {
                    HandleFrequencyList(msg.OptionalFrequencyShortListBeforeTime.valuePart, m_dedicatedChannelState.FrequencyListBeforetime);
                }
                if (msg.OptionalFrequencyListBeforeTime != null)
                {
                    HandleFrequencyList(msg.OptionalFrequencyListBeforeTime.valuePart, m_dedicatedChannelState.FrequencyListBeforetime);
                }
                if (msg.OptionalFrequencyChannelSequenceBeforeTime != null)
                {
                    GetChannels(msg.OptionalFrequencyChannelSequenceBeforeTime, m_dedicatedChannelState.FrequencyListBeforetime);
                }
                // An absent mobile allocation clears the stored before-time allocation, but one
                // present with a null array leaves the old allocation unchanged.
                if (msg.OptionalMobileAllocationBeforeTime != null)
                {
                    if (msg.OptionalMobileAllocationBeforeTime.mobileAllocationBitMap.OptionalmaArray != null)
                    {
                        m_dedicatedChannelState.CopyMobileAllocationToBeforetime(msg.OptionalMobileAllocationBeforeTime.mobileAllocationBitMap.OptionalmaArray);
                    }
                }
                else
                {
                    m_dedicatedChannelState.ClearMobileAllocationBeforetime();
                }
                if (msg.OptionalFrequencyShortListAfterTime != null)
                {
                    HandleFrequencyList(msg.OptionalFrequencyShortListAfterTime.valuePart, m_dedicatedChannelState.FrequencyListAftertime);
                }
                if (msg.OptionalFrequencyListAfterTime != null)
                {
                    HandleFrequencyList(msg.OptionalFrequencyListAfterTime.valuePart, m_dedicatedChannelState.FrequencyListAftertime);
                }
                if (msg.OptionalCellChannelDescription != null)
                {
                    HandleFrequencyList(msg.OptionalCellChannelDescription, m_dedicatedChannelState.FrequencyListAftertime);
                }
                if (msg.OptionalFrequencyChannelSequenceAfterTime != null)
                {
                    GetChannels(msg.OptionalFrequencyChannelSequenceAfterTime, m_dedicatedChannelState.FrequencyListAftertime);
                }
                // The after-time allocation follows the same rule: if absent it is cleared, if
                // present without an array the old one is kept.
                if (msg.OptionalMobileAllocationAfterTime != null)
                {
                    if (msg.OptionalMobileAllocationAfterTime.mobileAllocationBitMap.OptionalmaArray != null)
                    {
                        m_dedicatedChannelState.CopyMobileAllocationToAftertime(msg.OptionalMobileAllocationAfterTime.mobileAllocationBitMap.OptionalmaArray);
                    }
                }
                else
                {
                    m_dedicatedChannelState.ClearMobileAllocationAftertime();
                }
                // Without a starting time the previous StartingTime stays in the state and is
                // passed to Create again.
                if (msg.OptionalStartingTime != null)
                {
                    m_dedicatedChannelState.StartingTime = CalculateAbsoluteFrameNumber(msg.OptionalStartingTime);
                }
                Create(msg.UtcTime, m_dedicatedChannelState);
            }
        }

        /// <summary>
        /// Follows the same pattern as OnHandoverCommand, but without short lists or an after-time
        /// channel sequence. Only the frequency list and the cell channel description feed the
        /// after-time list, and the latter wins when both are present.
        /// </summary>
        private void OnAssignmentCommand(AssignmentCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalFrequencyListBeforeTime != null)
                {
                    HandleFrequencyList(msg.OptionalFrequencyListBeforeTime.valuePart, m_dedicatedChannelState.FrequencyListBeforetime);
                }
                if (msg.OptionalFrequencyChannelSequenceBeforeTime != null)
                {
                    GetChannels(msg.OptionalFrequencyChannelSequenceBeforeTime, m_dedicatedChannelState.FrequencyListBeforetime);
                }
                if (msg.OptionalMobileAllocationBeforeTime != null)
                {
                    if (msg.OptionalMobileAllocationBeforeTime.mobileAllocationBitMap.OptionalmaArray != null)
                    {
                        m_dedicatedChannelState.CopyMobileAllocationToBeforetime(msg.OptionalMobileAllocationBeforeTime.mobileAllocationBitMap.OptionalmaArray);
                    }
                }
                else
                {
                    m_dedicatedChannelState.ClearMobileAllocationBeforetime();
                }
                if (msg.OptionalFrequencyListAfterTime != null)
                {
                    HandleFrequencyList(msg.OptionalFrequencyListAfterTime.valuePart, m_dedicatedChannelState.FrequencyListAftertime);
                }
                if (msg.OptionalCellChannelDescription != null)
                {
                    HandleFrequencyList(msg.OptionalCellChannelDescription, m_dedicatedChannelState.FrequencyListAftertime);
                }
                if (msg.OptionalMobileAllocationAfterTime != null)
                {
                    if (msg.OptionalMobileAllocationAfterTime.mobileAllocationBitMap.OptionalmaArray != null)
                    {
                        m_dedicatedChannelState.CopyMobileAllocationToAftertime(msg.OptionalMobileAllocationAfterTime.mobileAllocationBitMap.OptionalmaArray);
                    }
                }
                else
                {
                    m_dedicatedChannelState.ClearMobileAllocationAftertime();
                }
                if (msg.OptionalStartingTime != null)
                {
                    m_dedicatedChannelState.StartingTime = CalculateAbsoluteFrameNumber(msg.OptionalStartingTime);
                }          
                Create(msg.UtcTime, m_dedicatedChannelState);
            }
        }

        /// <summary>
        /// Combines the T1', T2 and T3 fields into one frame number: 51 × ((T3 − T2) mod 26) + T3 +
        /// 1326 × T1'. The extra +26 and second % 26 keep the modulus non-negative, because C# %
        /// keeps the sign of the dividend. Example: T1' = 1, T2 = 5, T3 = 3 gives (3 − 5) % 26 =
        /// −2, then (−2 + 26) % 26 = 24, so 51·24 + 3 + 1326·1 = 1224 + 3 + 1326 = 2553.
        /// </summary>
        private static int CalculateAbsoluteFrameNumber(IeStartingTime startingTime)
        {
            byte t3 = startingTime.T3;
            byte t2 = startingTime.T2;
            byte t1prim = startingTime.T1prim;
            return ((51 * ((((t3 - t2) % 26) + 26) % 26)) + t3) + (1326 * t1prim);
        }

        /// <summary>
        /// Acts only when decoding succeeds and the decoder context flags dedicated mode. It copies
        /// the serving ARFCN into the after-time data and calls Create only when both that element
        /// and its value are valid; otherwise nothing is passed on.
        /// </summary>
        private void OnImmediateAssignmentExtended(ImmediateAssignmentExtended msg)
        {
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.InDedicatedMode))
            {
                if (m_servingBcchArfcn != null && m_servingBcchArfcn.IsValid() && m_servingBcchArfcn.Value.IsValid)
                {
                    m_dedicatedChannelState.CopyNeighborToAftertime(m_servingBcchArfcn.Value);
                    Create(msg.UtcTime, m_dedicatedChannelState);
                }
            }
        }

        /// <summary>
        /// Unlike the extended variant, Create is called whenever the message decodes in dedicated
        /// mode, even when no serving ARFCN is known yet.
        /// </summary>
        private void OnImmediateAssignment(ImmediateAssignment msg)
        {
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.InDedicatedMode))
            {
                if (msg.MobAlloc.mobileAllocationBitMap.OptionalmaArray != null)
                {
                    m_dedicatedChannelState.CopyMobileAllocationToAftertime(msg.MobAlloc.mobileAllocationBitMap.OptionalmaArray);
                }
                if (msg.OptionalPacketChanDesc != null)
                {
                    HandlePacketChannelDescription(msg.OptionalPacketChanDesc);
                }
                if (m_servingBcchArfcn != null && m_servingBcchArfcn.IsValid() && m_servingBcchArfcn.Value.IsValid)
                {
                    m_dedicatedChannelState.CopyNeighborToAftertime(m_servingBcchArfcn.Value);
                }
                Create(msg.UtcTime, m_dedicatedChannelState);
            }
        }

        /// <summary>
        /// Copies the stored GPRS mobile allocation into the after-time data only for an indirect,
        /// hopping description with MA_NUMBER_IND equal to 0, and only if GprsMobileAllocation14 is
        /// non-empty. Any other description changes nothing.
        /// </summary>
        private void HandlePacketChannelDescription(IePacketChannelDescription channelDescription)
        {
            if (channelDescription.OptionalINDIR != null && channelDescription.OptionalINDIR.OptionalHOP != null && channelDescription.OptionalINDIR.OptionalHOP.MA_NUMBER_IND == 0 && m_dedicatedChannelState.GprsMobileAllocation14.Count != 0)
            {
                m_dedicatedChannelState.CopyGprsToAftertime();
            }
        }   
    
        /// <summary>
        /// Records the cell channel description from System Information 1 as the neighbour list of
        /// the BCCH ARFCN that GetBcchArfcn resolves from the serving ARFCN. The entry is created
        /// the first time that ARFCN is seen and refilled in place later.
        /// </summary>
        private void OnSystemInformation1(SystemInformation1 msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(m_servingBcchArfcn))
                {
                    GsmArfcn bcchArfcn = msg.GetBcchArfcn(m_servingBcchArfcn.Value);
                    if (bcchArfcn.IsValid)
                    {
                        if (!m_dedicatedChannelState.NeighborList.ContainsKey(bcchArfcn))
                        {
                            m_dedicatedChannelState.NeighborList[bcchArfcn] = new List<GsmArfcn>();
                        }
                        // If the description uses none of the encodings HandleFrequencyList
                        // checks, a new entry stays empty and an existing one keeps its old
                        // channels.
                        HandleFrequencyList(msg.CellChannelDesc, m_dedicatedChannelState.NeighborList[bcchArfcn]);
                        Create(msg.UtcTime, m_dedicatedChannelState);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the first present encoding in the order bitmap 0, range 1024, 512, 256, 128,
        /// variable bitmap, and hands it to GetChannels; when none is present the list is left
        /// untouched.
        /// </summary>
        private static void HandleFrequencyList(IFrequencyListContainer frequencyList, List<GsmArfcn> channels)
        {
            if (frequencyList.OptionalBitmap0 != null)
            {
                GetChannels(frequencyList.OptionalBitmap0, channels);
            }
            else if (frequencyList.OptionalNotBitmap0.Optionalrange1024 != null)
            {
                GetChannels(frequencyList.OptionalNotBitmap0.Optionalrange1024, channels);
            }
            else if (frequencyList.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange512 != null)
            {
                GetChannels(frequencyList.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange512, channels);
            }
            else if (frequencyList.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange256 != null)
            {
                GetChannels(frequencyList.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange256, channels);
            }
            else if (frequencyList.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange128 != null)
            {
                GetChannels(frequencyList.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange128, channels);
            }
            else if (frequencyList.OptionalNotBitmap0.OptionalNOT_RANGE1024.OptionalvarBitmap != null)
            {
                GetChannels(frequencyList.OptionalNotBitmap0.OptionalNOT_RANGE1024.OptionalvarBitmap, channels);
            }
        }

        /// <summary>
        /// Clears the target, then appends every channel number cast to short. Callers writing
        /// several sources into one list therefore keep only the last, and an empty source yields
        /// an empty list.
        /// </summary>
        private static void GetChannels(IFrequencyList ie, List<GsmArfcn> container)
        {
            container.Clear();
            for (int i = 0; i < ie.ChannelNumbers.Count; i++)
            {
                container.Add(new GsmArfcn((short)ie.ChannelNumbers[i]));
            }
        }

    }
}
