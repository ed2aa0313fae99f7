/*
 * Derives the EGPRS downlink window size from three decoded L3 messages, and marks it out of
 * context on cell change, mode, disconnect and TFI events. BaseComposerTask combines eight receive
 * tasks with Choice, and each task routes its matching message or information element to one
 * private handler. The three message handlers convert the window-size enum read from the decoded
 * structure and pass it to CreateIfChanged with the message time. The other handlers call
 * CreateOutOfContext. The only state kept between calls is the latest
 * DeviceDoesNotNeedGprsL3Updating element, which gates the packet downlink assignment handler, so
 * the order in which that element and an assignment arrive decides whether the assignment is used.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(MessageIdentity.ImmediateAssignment)]
    [ComposerDependency(MessageIdentity.PacketTimeslotReconfigure)]
    [ComposerDependency(MessageIdentity.PacketDownlinkAssignment)]
    [ComposerDependency(InformationElementIdentity.GsmCellChange)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating)]
    [ComposerDependency(InformationElementIdentity.TfiDownlink)]
    public abstract class EgprsWindowSizeDownlinkComposer : NORRIRA.InformationElement.EgprsWindowSizeDownlinkComposer
    {
        // Written: the identities the receive tasks test, one per ComposerDependency attribute; they stood nowhere.
        private readonly MessageIdentity idMessageImmediateAssignment = MessageIdentity.ImmediateAssignment;
        private readonly MessageIdentity idMessagePacketTimeslotReconfigure = MessageIdentity.PacketTimeslotReconfigure;
        private readonly MessageIdentity idMessagePacketDownlinkAssignment = MessageIdentity.PacketDownlinkAssignment;
        private readonly InformationElementIdentity idIeTfiDownlink = InformationElementIdentity.TfiDownlink;
        private readonly InformationElementIdentity idIeGsmCellChange = InformationElementIdentity.GsmCellChange;
        private readonly InformationElementIdentity idIeMode = InformationElementIdentity.Mode;
        private readonly InformationElementIdentity idIeEquipmentDisconnect = InformationElementIdentity.EquipmentDisconnect;
        private readonly InformationElementIdentity idIeDeviceDoesNotNeedGprsL3Updating = InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating;

        /// <summary>
        /// Null until the first DeviceDoesNotNeedGprsL3Updating element arrives; after that it
        /// holds whichever one came last, whether valid or not.
        /// </summary>
        private DeviceDoesNotNeedGprsL3Updating latestDeviceDoesNotNeedGprsL3Updating;

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // A new array and eight new tasks are built on every read of the property, and
                // each task pairs an identity test with one handler.
                IComposerTask[] tasks = new IComposerTask[8];
                tasks[0] = ComposerTaskBuilder.Receive<ImmediateAssignment>
                (
                    (msg) => msg.IsMessage(idMessageImmediateAssignment),
                    this.OnImmediateAssignmentMessage
                );

                tasks[1] = ComposerTaskBuilder.Receive<PacketTimeslotReconfigure>
                (
                    (msg) => msg.IsMessage(idMessagePacketTimeslotReconfigure),
                    this.OnPacketTimeslotReconfigureMessage
                );

                tasks[2] = ComposerTaskBuilder.Receive<PacketDownlinkAssignment>
                (
                    (msg) => msg.IsMessage(this.idMessagePacketDownlinkAssignment),
                    this.OnPacketDownlinkAssignmentMessage
                );
                
                tasks[3] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.TfiDownlink>
                (
                    (ie) => ie.IsInformationElement(this.idIeTfiDownlink),
                    this.OnTfiDownlink
                );

                tasks[4] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmCellChange>
                (
                    (ie) => ie.IsInformationElement(this.idIeGsmCellChange),
                    this.OnGsmCellChange
                );

                tasks[5] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Mode>
                (
                    (ie) => ie.IsInformationElement(this.idIeMode),
                    this.OnMode
                );

                tasks[6] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                (
                    (ie) => ie.IsInformationElement(this.idIeEquipmentDisconnect),
                    this.OnEquipmentDisconnect
                );

                tasks[7] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.DeviceDoesNotNeedGprsL3Updating>
                (
                    (ie) => ie.IsInformationElement(this.idIeDeviceDoesNotNeedGprsL3Updating),
                    this.OnDeviceDoesNotNeedGprsL3Updating
                );

                return ComposerTaskBuilder.Choice(tasks);
            }
        }

        /// <summary>
        /// The setter is private, so only OnDeviceDoesNotNeedGprsL3Updating writes it, while
        /// derived composers can read it.
        /// </summary>
        protected DeviceDoesNotNeedGprsL3Updating LatestDeviceDoesNotNeedGprsL3Updating
        {
            get
            {
                return this.latestDeviceDoesNotNeedGprsL3Updating;
            }
            private set
            {
                this.latestDeviceDoesNotNeedGprsL3Updating = value;
            }
        }

        private void OnImmediateAssignmentMessage(ImmediateAssignment msg)
        {
            // The && chain decodes first and only then asks the decoder context for DecodeType567,
            // which counts as false when absent; a failed decode or a false flag drops the message
            // without any output.
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.DecodeType567, false))
            {
                // Each optional level down to the downlink assignment is tested in order because
                // any of them may be missing. The R99 extension below it is checked separately, so
                // an assignment without it yields no size.
                if(msg.RestOctets.OptionalH != null &&
                    msg.RestOctets.OptionalH.OptionalHH != null &&
                    msg.RestOctets.OptionalH.OptionalHH.OptionalULDL != null &&
                    msg.RestOctets.OptionalH.OptionalHH.OptionalULDL.OptionalDL_Assignment != null)
                {
                    NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_PacketDownlinkAssignment assignment = msg.RestOctets.OptionalH.OptionalHH.OptionalULDL.OptionalDL_Assignment;

                    if (assignment.OptionalR99_EXT != null)
                    {
                        int egprsWindowSize = EgprsWindowSizeDownlinkComposer.ConvertEgprsWindowSizeEnumToRealSize(assignment.OptionalR99_EXT.egprsWindowSize.ews);
                        CreateIfChanged(msg.UtcTime, egprsWindowSize);
                    }
                }

            }
        }

        private void OnPacketTimeslotReconfigureMessage(PacketTimeslotReconfigure msg)
        {
            // Uses the same gate as the immediate assignment, a successful decode plus
            // DecodeType567, followed by the CONT, EGPRS and egprs optional levels; a reconfigure
            // without downlinkWindowSize passes the gate but sets nothing.
            if 
            (
                msg.TryDecodeMessage() &&
                msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.DecodeType567, false) &&
                msg.OptionalCONT != null && 
                msg.OptionalCONT.OptionalEGPRS != null && 
                msg.OptionalCONT.OptionalEGPRS.Optionalegprs != null
            )
            { 
                NORRIRA.Decoder.Messages.L3.IePacketTimeslotReconfigure_EGPRS egprs = msg.OptionalCONT.OptionalEGPRS.Optionalegprs;

                if (egprs.OptionaldownlinkWindowSize != null)
                {
                    int egprsWindowSize = EgprsWindowSizeDownlinkComposer.ConvertEgprsWindowSizeEnumToRealSize(egprs.OptionaldownlinkWindowSize.ews);
                    CreateIfChanged(msg.UtcTime, egprsWindowSize);
                }
            }
        }

        private void OnPacketDownlinkAssignmentMessage(PacketDownlinkAssignment msg)
        {
            // The first operand lets the message through when no flag element is held, when the
            // held one is out of context, or when its value is false. For example, an in-context
            // element with Value true makes both sides false, so the message is skipped before
            // TryDecodeMessage runs. Only after that come decoding, the DecodeType567 flag and the
            // MSG_ESCAPE and R99 checks.
            if 
            (
                (!InformationElement.IsNotNullAndInContext(LatestDeviceDoesNotNeedGprsL3Updating) ||
                !LatestDeviceDoesNotNeedGprsL3Updating.Value) &&
                msg.TryDecodeMessage() && 
                msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.DecodeType567, false) && 
                msg.DistPart.AddrPart.OptionalMSG_ESCAPE != null &&
                msg.DistPart.AddrPart.OptionalMSG_ESCAPE.nonDistPart.contents.OptionalR99 != null
            )
            {
                NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_NonDistributionPart assignment = msg.DistPart.AddrPart.OptionalMSG_ESCAPE.nonDistPart.contents;

                // EGPRS is optional within R99, so a non-EGPRS assignment leaves the current size
                // untouched.
                if (assignment.OptionalR99.OptionalEGPRS != null)
                {
                    int egprsWindowSize = EgprsWindowSizeDownlinkComposer.ConvertEgprsWindowSizeEnumToRealSize(assignment.OptionalR99.OptionalEGPRS.windowSize.ews);
                    CreateIfChanged(msg.UtcTime, egprsWindowSize);
                }
            }
        }

        private void OnTfiDownlink(NORRIRA.InformationElement.TfiDownlink ie)
        {
            // This handler acts on the opposite case from the cell change and disconnect handlers:
            // an invalid TFI ends the context, and a valid one changes nothing.
            if (!ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnGsmCellChange(NORRIRA.InformationElement.GsmCellChange ie)
        {
            if(ie.IsValid())
            {
                 CreateOutOfContext(ie.UtcTime);
            }
        }
        
        /// <summary>
        /// There are three outcomes. A valid UnknownOrGSM mode ends the context and a valid mode of
        /// any other value does nothing. A non-null invalid element that is also out of context
        /// ends the context too, while a null element, or an invalid one still in context, is
        /// ignored.
        /// </summary>
        private void OnMode(NORRIRA.InformationElement.Mode ie)
        {
            if
            (
                InformationElement.IsNotNullAndIsValid(ie)
            )
            {
                if (ie.Value == ModeValue.UnknownOrGSM)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else if(ie != null && ! ie.InContext)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnDeviceDoesNotNeedGprsL3Updating(NORRIRA.InformationElement.DeviceDoesNotNeedGprsL3Updating ie)
        {
            // The element is stored without any validity check; the gate in
            // OnPacketDownlinkAssignmentMessage looks only at its presence, its context and its
            // value.
            this.LatestDeviceDoesNotNeedGprsL3Updating = ie;
        }
    }
}
