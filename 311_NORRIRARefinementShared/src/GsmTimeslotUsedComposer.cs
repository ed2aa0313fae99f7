/*
 * Tracks which GSM timeslots a device uses in uplink and downlink, and the channel type on each,
 * and emits them through the base composer's timeslot-used and channel-type outputs. Each handler
 * reached from BaseComposerTask decodes its message and rebuilds UplinkTimeslots and/or
 * DownlinkTimeslots from the allocation it carries. It then passes the lists, as parallel timeslot
 * and channel-type sequences, to the base's IfChanged methods. Assignment and handover commands
 * snapshot both lists first, so that a later handover failure can restore them. Dedicated mode, a
 * radio technology other than Gsm_Dcs, and equipment disconnect all empty both lists and send them
 * out of context.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using Business;
    using DataModel;
    using Decoder.Framework;
    using Decoder.Messages.L3;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using HandoverFailure = NORRIRA.Decoder.Messages.L3.HandoverFailure;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Utility;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    /// <remarks>
    /// The Max GTM CS uplink channels is 8 so thats why the "for" loops has a limit of 8 <para/>
    /// Since no other channel types then TCH can be present on the additional slots (not main slots)
    /// we can handle them without having to check the ChannelTypes
    /// </remarks>
    [ComposerDependency(MessageIdentity.PacketDownlinkAssignment)]
    [ComposerDependency(MessageIdentity.PacketUplinkAssignment)]
    [ComposerDependency(MessageIdentity.PacketTimeslotReconfigure)]
    [ComposerDependency(MessageIdentity.ImmediateAssignment)]
    [ComposerDependency(MessageIdentity.ImmediateAssignmentExtended)]
    [ComposerDependency(MessageIdentity.AssignmentCommand)]
    [ComposerDependency(MessageIdentity.HandoverCommand)]
    [ComposerDependency(MessageIdentity.HandoverFailure)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating)]
    public abstract class GsmTimeslotUsedComposer : NORRIRA.InformationElement.GsmTimeslotUsedComposer
    {
        /// <summary>
        /// Snapshot of UplinkTimeslots taken by StoreFallback before an assignment or handover
        /// command rebuilds the lists. It stays null until the first such command, and LoadFallback
        /// does nothing while either fallback field is null.
        /// </summary>
        private Collection<GsmTimeslotAndChannelType> uplinkTimeslotsFallback;
        /// <summary>
        /// Downlink counterpart of uplinkTimeslotsFallback; StoreFallback always sets the two
        /// together, so both are null or both are set.
        /// </summary>
        private Collection<GsmTimeslotAndChannelType> downlinkTimeslotsFallback;

        /// <summary>
        /// Both timeslot lists start empty and no fallback exists yet, so a HandoverFailure that
        /// arrives before any command restores nothing.
        /// </summary>
        protected GsmTimeslotUsedComposer()
            : base()
        {
            this.UplinkTimeslots = new Collection<GsmTimeslotAndChannelType>();
            this.DownlinkTimeslots = new Collection<GsmTimeslotAndChannelType>();
        }

        /// <summary>
        /// Choice of receivers, one per message or information element this composer listens to;
        /// each receiver matches by identity and forwards the typed object to its private handler.
        /// Being protected and virtual, it can be used or extended by derived composers, while the
        /// handlers themselves are private and are reached only through it.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<PacketDownlinkAssignment>(
                        msg => msg.IsMessage(MessageIdentity.PacketDownlinkAssignment),
                            this.OnPacketDownlinkAssignmentMessage),
                    ComposerTaskBuilder.Receive<PacketUplinkAssignment>(
                        msg => msg.IsMessage(MessageIdentity.PacketUplinkAssignment),
                            this.OnPacketUplinkAssignmentMessage),
                    ComposerTaskBuilder.Receive<PacketTimeslotReconfigure>(
                        msg => msg.IsMessage(MessageIdentity.PacketTimeslotReconfigure),
                            this.OnPacketTimeslotReconfigureMessage),
                    ComposerTaskBuilder.Receive<Mode>(
                        ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                            this.OnMode),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                            this.OnRadioTechnology),
                    ComposerTaskBuilder.Receive<ImmediateAssignment>(
                        msg => msg.IsMessage(MessageIdentity.ImmediateAssignment),
                            this.OnImmediateAssignmentMessage),
                    ComposerTaskBuilder.Receive<ImmediateAssignmentExtended>(
                        msg => msg.IsMessage(MessageIdentity.ImmediateAssignmentExtended),
                            this.OnImmediateAssignmentExtended),
                    ComposerTaskBuilder.Receive<AssignmentCommand>(
                        msg => msg.IsMessage(MessageIdentity.AssignmentCommand),
                            this.OnAssignmentCommandMessage),
                    ComposerTaskBuilder.Receive<HandoverCommand>(
                        msg => msg.IsMessage(MessageIdentity.HandoverCommand),
                            this.OnHandoverCommandMessage),
                    ComposerTaskBuilder.Receive<HandoverFailure>(
                        msg => msg.IsMessage(MessageIdentity.HandoverFailure),
                            this.OnHandoverFailureMessage),
                    ComposerTaskBuilder.Receive<DeviceDoesNotNeedGprsL3Updating>(
                        ie => ie.IsInformationElement(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating),
                            this.OnDeviceDoesNotNeedGprsL3Updating),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            this.OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Current uplink allocation, with one entry per timeslot and its channel type; the order
        /// of entries is the order the outputs receive. The setter is private because LoadFallback
        /// installs the fallback collection object itself instead of copying its entries.
        /// </summary>
        protected Collection<GsmTimeslotAndChannelType> UplinkTimeslots { get; private set; }

        /// <summary>
        /// Downlink counterpart of UplinkTimeslots; it can hold more entries than uplink, because
        /// the chType 24 and 28 branches of ExtractTimeslotInfo add downlink-only timeslots.
        /// </summary>
        protected Collection<GsmTimeslotAndChannelType> DownlinkTimeslots { get; private set; }

        /// <summary>
        /// Last Mode received, stored whether or not it is valid; OnMode is the only writer.
        /// </summary>
        protected Mode LatestMode { get; private set; }

        /// <summary>
        /// Last DeviceDoesNotNeedGprsL3Updating received. While it is in context and true, packet
        /// downlink and uplink assignments are ignored, but PacketTimeslotReconfigure still updates
        /// the lists.
        /// </summary>
        protected DeviceDoesNotNeedGprsL3Updating LatestDeviceDoesNotNeedGprsL3Updating { get; private set; }

        /// <summary>
        /// Projects the list to its timeslot numbers in list order; an empty list gives an empty
        /// sequence. The output lines up index by index with ExtractChannelType on the same list.
        /// For example, entries (4, TCHF) and (5, TCH_PDCH_2SLOT) give 4, 5 here and the matching
        /// two channel-type bytes there.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1006",
            Justification = "There is no better design")]
        [SuppressMessage(
            "Microsoft.Design",
            "CA1002",
            Justification = "In this case we prefer speed over extensibility")]
        protected static IEnumerable<byte> ExtractTimeslotUsed(Collection<GsmTimeslotAndChannelType> tsList)
        {
            List<byte> returnList = new List<byte>();

            foreach (GsmTimeslotAndChannelType ctx in tsList)
            {
                returnList.Add(ctx.Timeslot);
            }

            return returnList;
        }

        /// <summary>
        /// Projects each entry to its ChannelTypeAsByte, in the same order as ExtractTimeslotUsed,
        /// so the two outputs form parallel arrays.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1006",
            Justification = "There is no better design")]
        [SuppressMessage(
            "Microsoft.Design",
            "CA1002",
            Justification = "In this case we prefer speed over extensibility")]
        protected static IEnumerable<byte> ExtractChannelType(Collection<GsmTimeslotAndChannelType> tsList)
        {
            List<byte> returnList = new List<byte>();

            foreach (GsmTimeslotAndChannelType ctx in tsList)
            {
                returnList.Add(ctx.ChannelTypeAsByte);
            }

            return returnList;
        }

        /// <summary>
        /// Downlink is cleared and sent before uplink. Both directions go through the base's
        /// OutOfContext methods, which take only the time, not through the IfChanged ones.
        /// </summary>
        protected void ClearAndSendAll(UtcTime time)
        {
            this.ClearAndSendDownlink(time);

            this.ClearAndSendUplink(time);
        }

        /// <summary>
        /// The list is emptied first, so that any later rebuild starts from nothing rather than
        /// from the entries seen before this reset.
        /// </summary>
        protected void ClearAndSendDownlink(UtcTime time)
        {
            this.DownlinkTimeslots.Clear();
            this.CreateTimeslotUsedDownlinkOutOfContext(time);
            this.CreateTimeslotChannelTypeDownlinkOutOfContext(time);
        }

        protected void ClearAndSendUplink(UtcTime time)
        {
            this.UplinkTimeslots.Clear();
            this.CreateTimeslotUsedUplinkOutOfContext(time);
            this.CreateTimeslotChannelTypeUplinkOutOfContext(time);
        }

        /// <summary>
        /// Sends the current uplink list through the base's IfChanged methods, timeslots first and
        /// then channel types; the list itself is not modified.
        /// </summary>
        protected void SendAllUplink(UtcTime time)
        {
            this.CreateTimeslotUsedUplinkIfChanged(time, ExtractTimeslotUsed(this.UplinkTimeslots));
            this.CreateTimeslotChannelTypeUplinkIfChanged(time, ExtractChannelType(this.UplinkTimeslots));
        }

        /// <summary>
        /// Downlink mirror of SendAllUplink. Every handler here that rebuilds both directions calls
        /// this before the uplink send.
        /// </summary>
        protected void SendAllDownlink(UtcTime time)
        {
            this.CreateTimeslotUsedDownlinkIfChanged(time, ExtractTimeslotUsed(this.DownlinkTimeslots));
            this.CreateTimeslotChannelTypeDownlinkIfChanged(time, ExtractChannelType(this.DownlinkTimeslots));
        }

        /// <summary>
        /// Skips the update when LatestDeviceDoesNotNeedGprsL3Updating is in context and true, when
        /// decoding fails, or when the context does not report raw data decoding (the default is
        /// false). Only the downlink list can change here; uplink keeps its entries.
        /// </summary>
        private void OnPacketDownlinkAssignmentMessage(PacketDownlinkAssignment msg)
        {
            // The flag test comes first in the && chain, so a suppressed message is never decoded.
            if (!(InformationElement.IsNotNullAndInContext(this.LatestDeviceDoesNotNeedGprsL3Updating) && this.LatestDeviceDoesNotNeedGprsL3Updating.Value) &&
                msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsRawDataDecoding, false))
            {
                // Only the MSG_ESCAPE part supplies a timeslot allocation here; without it the
                // message changes nothing.
                if (msg.DistPart.AddrPart.OptionalMSG_ESCAPE != null)
                {
                    this.UpdateTimeslotConfigurationDownlink(msg.UtcTime, msg.DistPart.AddrPart.OptionalMSG_ESCAPE.TS_Alloc);
                }
            }
        }

        /// <summary>
        /// Uses the same suppression rule as the downlink handler, written in its De Morgan form.
        /// The normal address part takes precedence: when it is present but has no dynamic
        /// allocation, the EGPRS part is not examined and nothing changes.
        /// </summary>
        private void OnPacketUplinkAssignmentMessage(PacketUplinkAssignment msg)
        {
            if (!InformationElement.IsNotNullAndInContext(this.LatestDeviceDoesNotNeedGprsL3Updating) || !this.LatestDeviceDoesNotNeedGprsL3Updating.Value)
            {
                if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsRawDataDecoding, false))
                {
                    if (msg.AddrPart.Optionalnormal != null)
                    {
                        if (msg.AddrPart.Optionalnormal.OptionalDynAlloc != null)
                        {
                            this.UpdateTimeslotConfigurationUplink(msg.UtcTime, msg.AddrPart.Optionalnormal.OptionalDynAlloc.TS_Alloc);
                        }
                    }
                    else if (msg.AddrPart.Optionalegprs != null && 
                        msg.AddrPart.Optionalegprs.OptionalMSGESC != null && 
                        msg.AddrPart.Optionalegprs.OptionalMSGESC.OptionalDynAlloc != null)
                    {
                        this.UpdateTimeslotConfigurationUplink(msg.UtcTime, msg.AddrPart.Optionalegprs.OptionalMSGESC.OptionalDynAlloc.TS_Alloc);
                    }
                }
            }
        }

        /// <summary>
        /// No GPRS L3 flag check is made here, so a reconfiguration is applied whenever decoding
        /// succeeds in raw data mode. For whichever of the normal or EGPRS parts is present, normal
        /// first, the downlink list is always rebuilt from its downlink bitmap. The uplink list is
        /// rebuilt only when a dynamic allocation is included; otherwise uplink keeps its earlier
        /// entries.
        /// </summary>
        private void OnPacketTimeslotReconfigureMessage(PacketTimeslotReconfigure msg)
        {
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsRawDataDecoding, false))
            {
                if (msg.OptionalCONT != null)
                {
                    if (msg.OptionalCONT.Optionalnormal != null)
                    {
                        this.UpdateTimeslotConfigurationDownlink(msg.UtcTime, msg.OptionalCONT.Optionalnormal);

                        if (msg.OptionalCONT.Optionalnormal.OptionaldynamicAllocation != null)
                        {
                            this.UpdateTimeslotConfigurationUplink(msg.UtcTime, msg.OptionalCONT.Optionalnormal.OptionaldynamicAllocation.TS_Alloc);
                        }
                    }
                    else if (msg.OptionalCONT.OptionalEGPRS != null && 
                        msg.OptionalCONT.OptionalEGPRS.Optionalegprs != null)
                    {
                        this.UpdateTimeslotConfigurationDownlink(msg.UtcTime, msg.OptionalCONT.OptionalEGPRS.Optionalegprs);

                        if (msg.OptionalCONT.OptionalEGPRS.Optionalegprs.OptionaldynamicAllocation != null)
                        {
                            this.UpdateTimeslotConfigurationUplink(msg.UtcTime, msg.OptionalCONT.OptionalEGPRS.Optionalegprs.OptionaldynamicAllocation.TS_Alloc);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives both directions the same single timeslot. A plain channel description takes
        /// precedence over a packet one. With the former, the channel type is converted from the
        /// coded value; with the latter, it is always TCH_PDCH_1SLOT. If neither part is present,
        /// the lists and outputs are left as they were.
        /// </summary>
        private void OnImmediateAssignmentMessage(ImmediateAssignment msg)
        {
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsRawDataDecoding, false))
            {
                if (msg.OptionalChanDesc != null)
                {
                    this.DownlinkTimeslots.Clear();
                    this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(msg.OptionalChanDesc.tn, GsmTimeslotAndChannelType.ConvertChannelType(msg.OptionalChanDesc.chType.chType)));
                    this.SendAllDownlink(msg.UtcTime);

                    this.UplinkTimeslots.Clear();
                    this.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(msg.OptionalChanDesc.tn, GsmTimeslotAndChannelType.ConvertChannelType(msg.OptionalChanDesc.chType.chType)));
                    this.SendAllUplink(msg.UtcTime);
                }
                else if (msg.OptionalPacketChanDesc != null)
                {
                    this.DownlinkTimeslots.Clear();
                    this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(msg.OptionalPacketChanDesc.Timeslot, GsmChannelTypeValue.TCH_PDCH_1SLOT));
                    this.SendAllDownlink(msg.UtcTime);

                    this.UplinkTimeslots.Clear();
                    this.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(msg.OptionalPacketChanDesc.Timeslot, GsmChannelTypeValue.TCH_PDCH_1SLOT));
                    this.SendAllUplink(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Acts only when the decoder context's ChannelSelection is 1 or 2 (the default is 0),
        /// choosing ChanDesc1 or ChanDesc2 respectively. Any other value leaves both lists and
        /// outputs untouched.
        /// </summary>
        private void OnImmediateAssignmentExtended(ImmediateAssignmentExtended msg)
        {
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsRawDataDecoding, false))
            {
                // The selection comes from the decoder context, not from the message fields.
                uint channelSelection = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.ChannelSelection, 0x00);
                if (channelSelection == 1 || channelSelection == 2)
                {
                    // Clear
                    this.DownlinkTimeslots.Clear();
                    this.UplinkTimeslots.Clear();
                    if (channelSelection == 1)
                    {
                        this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(msg.ChanDesc1.tn, GsmTimeslotAndChannelType.ConvertChannelType(msg.ChanDesc1.chType.chType)));
                        this.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(msg.ChanDesc1.tn, GsmTimeslotAndChannelType.ConvertChannelType(msg.ChanDesc1.chType.chType)));
                    }
                    else
                    {
                        this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(msg.ChanDesc2.tn, GsmTimeslotAndChannelType.ConvertChannelType(msg.ChanDesc2.chType.chType)));
                        this.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(msg.ChanDesc2.tn, GsmTimeslotAndChannelType.ConvertChannelType(msg.ChanDesc2.chType.chType)));
                    }

                    // Both lists are filled before either is sent, so the downlink and uplink
                    // outputs carry the same single timeslot.
                    this.SendAllDownlink(msg.UtcTime);
                    this.SendAllUplink(msg.UtcTime); 
                }
            }
        }

        /// <summary>
        /// Unlike the packet handlers, this one has no raw-data check. The snapshot must be taken
        /// before ExtractTimeslotInfo clears the lists; otherwise a later HandoverFailure would
        /// restore the new state instead of the pre-command one.
        /// </summary>
        private void OnAssignmentCommandMessage(AssignmentCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.StoreFallback();
                this.HandleChannelDescription(msg.UtcTime, msg.DescFirstChannelAfterTime);
            }
        }

        /// <summary>
        /// Handled exactly like an assignment command, using the first channel description after
        /// the starting time.
        /// </summary>
        private void OnHandoverCommandMessage(HandoverCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.StoreFallback();
                this.HandleChannelDescription(msg.UtcTime, msg.FirstChannelDescriptionAfterTime);
            }
        }

        /// <summary>
        /// Restores the lists saved by the last assignment or handover command and sends them; if
        /// no such command came earlier, nothing happens.
        /// </summary>
        private void OnHandoverFailureMessage(HandoverFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.LoadFallback(msg.UtcTime);
            }
        }

        /// <summary>
        /// ToList copies each live list into a new list before it is wrapped, so the Clear calls in
        /// ExtractTimeslotInfo do not empty the snapshot.
        /// </summary>
        private void StoreFallback()
        {
            // Will be replaced with any new data if an assignment or handover is successful
            // If it fails we need to be able to rollback.
            this.downlinkTimeslotsFallback = new Collection<GsmTimeslotAndChannelType>(this.DownlinkTimeslots.ToList());
            this.uplinkTimeslotsFallback = new Collection<GsmTimeslotAndChannelType>(this.UplinkTimeslots.ToList());
        }

        /// <summary>
        /// Installs the fallback collections themselves as the live lists, not copies of them.
        /// Later Clear and Add calls therefore also change what the fallback fields hold, until the
        /// next StoreFallback replaces them. Sending goes through the IfChanged methods, downlink
        /// first.
        /// </summary>
        private void LoadFallback(UtcTime time)
        {
            if (this.downlinkTimeslotsFallback != null && this.uplinkTimeslotsFallback != null)
            {
                this.DownlinkTimeslots = this.downlinkTimeslotsFallback;
                this.UplinkTimeslots = this.uplinkTimeslotsFallback;

                this.SendAllDownlink(time);
                this.SendAllUplink(time);
            }
        }

        /// <summary>
        /// Rebuilds both lists from the channel description, then sends downlink before uplink.
        /// </summary>
        private void HandleChannelDescription(UtcTime utcTime, IeChannelDescription2 channelDescription)
        {
            this.ExtractTimeslotInfo(channelDescription);
            this.SendAllDownlink(utcTime);
            this.SendAllUplink(utcTime);
        }

        /// <summary>
        /// Rebuilds both lists from the chType code. Codes 0, 1, 2, 4 and 8 give one main timeslot.
        /// Codes 16 and 24 add up to 7 or 3 extra timeslots, taken from the description's
        /// additional-timeslot count. Code 28 uses a fixed layout around the main timeslot. Any
        /// other code, or 16 or 24 without the optional part, leaves both lists empty. When a main
        /// entry is added, it always comes first.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void ExtractTimeslotInfo(IeChannelDescription2 channelDescription)
        {
            byte mainTimeslot = channelDescription.tn;

            // the main timeslot is the one we're assigned, clear'ing the other ones
            this.UplinkTimeslots.Clear();
            this.DownlinkTimeslots.Clear();

            switch (channelDescription.chType)
            {
                case 0:
                case 1:
                case 2:
                case 4:
                case 8:
                    {
                        /* We're using speech and in "dedicated mode" */
                        GsmChannelTypeValue type = GsmTimeslotAndChannelType.ConvertChannelType(channelDescription.chType);

                        // An Undefined conversion leaves both lists empty instead of adding an
                        // entry of unknown type.
                        if (type != GsmChannelTypeValue.Undefined)
                        {
                            this.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(mainTimeslot, type));
                            this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(mainTimeslot, type));
                        }
                    }

                    break;

                // In this branch, uplink and downlink both receive the extra timeslots as
                // TCH_PDCH_2SLOT.
                case 16:
                    if (channelDescription.Optionalcdat != null)
                    {
                        GsmChannelTypeValue type = GsmTimeslotAndChannelType.ConvertChannelType(channelDescription.chType);

                        if (type != GsmChannelTypeValue.Undefined)
                        {
                            this.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(mainTimeslot, type));
                            this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(mainTimeslot, type));

                            int remainingTimeslotsOnMainBand = channelDescription.Optionalcdat.additionalTimeslots;
                            // At most 7 extra slots are added, which together with the main one
                            // covers all 8 timeslots. For example, main 4 with a count of 3 gives
                            // 4, then 2, 5 and 3, because the loop counts down from 3 to 1.
                            if (remainingTimeslotsOnMainBand > 7)
                            {
                                remainingTimeslotsOnMainBand = 7;
                            }

                            while (remainingTimeslotsOnMainBand > 0)
                            {
                                byte additionalTimeslot = GetAdditionalTimeslot(remainingTimeslotsOnMainBand, mainTimeslot);
                                this.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(additionalTimeslot, GsmChannelTypeValue.TCH_PDCH_2SLOT));
                                this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(additionalTimeslot, GsmChannelTypeValue.TCH_PDCH_2SLOT));

                                remainingTimeslotsOnMainBand--;
                            }
                        }
                    }

                    break;

                // Extra timeslots here go to downlink only, as PDCH_4SLOT, so uplink holds just
                // the main timeslot.
                case 24:
                    if (channelDescription.Optionalcdat != null)
                    {
                        GsmChannelTypeValue type = GsmTimeslotAndChannelType.ConvertChannelType(channelDescription.chType);

                        if (type != GsmChannelTypeValue.Undefined)
                        {
                            this.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(mainTimeslot, type));
                            this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(mainTimeslot, type));

                            int remainingTimeslotsOnMainBand = channelDescription.Optionalcdat.additionalTimeslots;
                            // Capped at 3 extra downlink slots. For example, main 0 with a count
                            // of 3 gives downlink 0, 6, 1, 7 after wrapping.
                            if (remainingTimeslotsOnMainBand > 3)
                            {
                                remainingTimeslotsOnMainBand = 3;
                            }

                            while (remainingTimeslotsOnMainBand > 0)
                            {
                                byte additionalTimeslot = GetAdditionalTimeslot(remainingTimeslotsOnMainBand, mainTimeslot);
                                this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(additionalTimeslot, GsmChannelTypeValue.PDCH_4SLOT));

                                remainingTimeslotsOnMainBand--;
                            }
                        }
                    }

                    break;

                // Fixed layout: TCHF on the main timeslot in both directions, TCH_PDCH_2SLOT on
                // the next timeslot in both, and PDCH_4SLOT on the previous timeslot in downlink
                // only. Adding 7 modulo 8 steps back one timeslot without going negative. For
                // example, main 0 gives uplink 0, 1 and downlink 0, 1, 7.
                case 28:
                    {
                        this.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(mainTimeslot, GsmChannelTypeValue.TCHF));
                        this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(mainTimeslot, GsmChannelTypeValue.TCHF));

                        this.UplinkTimeslots.Add(new GsmTimeslotAndChannelType((byte)((mainTimeslot + 1) % 8), GsmChannelTypeValue.TCH_PDCH_2SLOT));
                        this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType((byte)((mainTimeslot + 1) % 8), GsmChannelTypeValue.TCH_PDCH_2SLOT));

                        this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType((byte)((mainTimeslot + 7) % 8), GsmChannelTypeValue.PDCH_4SLOT));
                    }

                    break;
            }
        }

        /// <summary>
        /// Maps the countdown index to an offset from the main timeslot: 1 gives one below, 2 gives
        /// one above, and any n from 3 up gives n-1 below. For indices 1 to 7, the offsets -1, +1,
        /// -2, -3, -4, -5 and -6 land on seven distinct timeslots, none equal to the main one.
        /// </summary>
        private static byte GetAdditionalTimeslot(int index, byte mainTimeslot)
        {
            byte outTimeslot;

            // assign the timeslot, lower is preferable
            if (index == 1)
            {
                outTimeslot = (byte)(mainTimeslot - 1);
            }
            else if (index == 2)
            {
                outTimeslot = (byte)(mainTimeslot + 1);
            }
            else
            {
                int additionalTimeslot = index - 1;
                outTimeslot = (byte)(mainTimeslot - additionalTimeslot);
            }

            // A negative difference wraps in the byte cast to 256 minus its magnitude. Because 256
            // is a multiple of 8, the modulo still yields the right slot: main 0 with index 1
            // gives 255, then 7.
            outTimeslot = (byte)(outTimeslot % 8);
            return outTimeslot;
        }

        /// <remarks>
        /// Also downlink in packet transfer mode can contain the uplink assignment.
        /// We just have to handle that as a encapsulated uplink assignment.
        /// </remarks>
        private void UpdateTimeslotConfigurationDownlink(UtcTime time, IeTimeslotAllocation tsAlloc)
        {
            this.DownlinkTimeslots.Clear();

            for (byte tsNo = 0; tsNo < 8; tsNo++)
            {
                if (tsAlloc.TimeslotAllocation[tsNo] == 1)
                {
                    this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(tsNo, GsmChannelTypeValue.TCH_PDCH_1SLOT));
                }
            }

            this.CreateTimeslotUsedDownlinkIfChanged(time, ExtractTimeslotUsed(this.DownlinkTimeslots));
            this.CreateTimeslotChannelTypeDownlinkIfChanged(time, ExtractChannelType(this.DownlinkTimeslots));
        }

        /// <summary>
        /// Applies the same bitmap rule to the EGPRS downlink allocation of a timeslot
        /// reconfiguration; any value other than 1 counts as unused.
        /// </summary>
        private void UpdateTimeslotConfigurationDownlink(UtcTime time, IePacketTimeslotReconfigure_EGPRS tsAlloc)
        {
            // Uplink mean we have an TForeDynAlloc
            this.DownlinkTimeslots.Clear();

            byte tsNo = 0;
            while (tsNo < 8)
            {
                if (tsAlloc.DOWNLINK_TIMESLOT_ALLOCATION[tsNo] == 1)
                {
                    this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(tsNo, GsmChannelTypeValue.TCH_PDCH_1SLOT));
                }

                tsNo++;
            }

            this.CreateTimeslotUsedDownlinkIfChanged(time, ExtractTimeslotUsed(this.DownlinkTimeslots));
            this.CreateTimeslotChannelTypeDownlinkIfChanged(time, ExtractChannelType(this.DownlinkTimeslots));
        }

        /// <summary>
        /// Normal-mode variant of the same rebuild; the caller handles the uplink part of the
        /// message separately.
        /// </summary>
        private void UpdateTimeslotConfigurationDownlink(UtcTime time, IePacketTimeslotReconfigure_Normal tsAlloc)
        {
            // Uplink mean we have an TForeDynAlloc
            this.DownlinkTimeslots.Clear();

            for (byte tsNo = 0; tsNo < 8; tsNo++)
            {
                if (tsAlloc.DOWNLINK_TIMESLOT_ALLOCATION[tsNo] == 1)
                {
                    this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(tsNo, GsmChannelTypeValue.TCH_PDCH_1SLOT));
                }
            }

            this.CreateTimeslotUsedDownlinkIfChanged(time, ExtractTimeslotUsed(this.DownlinkTimeslots));
            this.CreateTimeslotChannelTypeDownlinkIfChanged(time, ExtractChannelType(this.DownlinkTimeslots));
        }

        /// <summary>
        /// Rebuilds only the uplink list. A timeslot counts as used when its USF entry has the
        /// optional USED part, whatever that part holds, and every uplink entry gets
        /// TCH_PDCH_1SLOT.
        /// </summary>
        private void UpdateTimeslotConfigurationUplink(UtcTime time, IePacketUplinkAssignment_TimeslotAllocation tsAlloc)
        {
            this.UplinkTimeslots.Clear();
            byte tsNo = 0;

            for (; tsNo < 8; tsNo++)
            {
                if (tsAlloc.USFArray[tsNo].OptionalUSED != null)
                {
                    this.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(tsNo, GsmChannelTypeValue.TCH_PDCH_1SLOT));
                }
            }

            this.CreateTimeslotUsedUplinkIfChanged(time, ExtractTimeslotUsed(this.UplinkTimeslots));
            this.CreateTimeslotChannelTypeUplinkIfChanged(time, ExtractChannelType(this.UplinkTimeslots));
        }

        /// <summary>
        /// Dedicated mode resets both directions through ClearAndSendAll. The Mode is stored first,
        /// so LatestMode is updated even when the element is invalid or not dedicated.
        /// </summary>
        private void OnMode(Mode ie)
        {
            this.LatestMode = ie;

            if (ie.IsValid() && ie.Value == ModeValue.Dedicated)
            {
                this.ClearAndSendAll(ie.UtcTime);
            }
        }

        /// <summary>
        /// Any valid radio technology other than Gsm_Dcs empties both lists and sends them out of
        /// context; Gsm_Dcs, null or invalid values change nothing.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (InformationElement.IsNotNullAndIsValid(ie) && ie.Value != IdentityRepository.RadioTechnology.Gsm_Dcs)
            {
                this.ClearAndSendAll(ie.UtcTime);
            }
        }

        /// <summary>
        /// Only a valid disconnect clears the lists. The fallback fields are not reset, so a later
        /// HandoverFailure can still restore the lists saved before the disconnect.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                this.ClearAndSendAll(ie.UtcTime);
            }
        }

        /// <summary>
        /// Only stores the flag; it takes effect when the next packet downlink or uplink assignment
        /// arrives.
        /// </summary>
        private void OnDeviceDoesNotNeedGprsL3Updating(DeviceDoesNotNeedGprsL3Updating ie)
        {
            this.LatestDeviceDoesNotNeedGprsL3Updating = ie;
        }
    }
}
