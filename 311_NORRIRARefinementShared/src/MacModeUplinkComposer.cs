/*
 * Derives the uplink MAC mode, 0 or 1, from the extended dynamic allocation field of packet uplink
 * assignments and packet timeslot reconfigures. BaseComposerTask routes four inputs to their
 * handlers. The stored DeviceDoesNotNeedGprsL3Updating element gates only the uplink assignment
 * handler, as in the downlink composer. Both message handlers map a field value of 0 to mode 0 and
 * any other value to 1. An invalid uplink TFI calls CreateOutOfContext.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.TfiUplink)]
    [ComposerDependency(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating)]
    [ComposerDependency(MessageIdentity.PacketUplinkAssignment)]
    [ComposerDependency(MessageIdentity.PacketTimeslotReconfigure)]
    public abstract class MacModeUplinkComposer : NORRIRA.InformationElement.MacModeUplinkComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                    (
                        ComposerTaskBuilder.Receive<PacketUplinkAssignment>(msg => msg.IsMessage(MessageIdentity.PacketUplinkAssignment),OnPacketUplinkAssignmentMessage),
                        ComposerTaskBuilder.Receive<PacketTimeslotReconfigure>(msg => msg.IsMessage(MessageIdentity.PacketTimeslotReconfigure),OnPacketTimeslotReconfigureMessage),
                        ComposerTaskBuilder.Receive<TfiUplink>(ie => ie.IsInformationElement(InformationElementIdentity.TfiUplink), OnTfiUplink),
                        ComposerTaskBuilder.Receive<DeviceDoesNotNeedGprsL3Updating>(ie => ie.IsInformationElement(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating), OnDeviceDoesNotNeedGprsL3Updating)
                    );
            }
        }
        /// <summary>
        /// Set only by OnDeviceDoesNotNeedGprsL3Updating, and null before the first element
        /// arrives.
        /// </summary>
        protected DeviceDoesNotNeedGprsL3Updating LatestDeviceDoesNotNeedGprsL3Updating { get; private set; }
      
        private void OnPacketUplinkAssignmentMessage(PacketUplinkAssignment msg)
        {
            // Skips the assignment only when an in-context flag is stored and its Value is true.
            if (!LatestDeviceDoesNotNeedGprsL3Updating.IsNotNullAndInContext() ||
                !LatestDeviceDoesNotNeedGprsL3Updating.Value)
            {
                // The message must decode and its context must report GPRS; otherwise nothing is
                // called.
                if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsGprs))
                {
                    // The normal branch is checked first, and the EGPRS branch is read only when
                    // the normal one is absent.
                    if (msg.AddrPart.Optionalnormal != null)
                    {
                        if (msg.AddrPart.Optionalnormal.OptionalDynAlloc == null)
                        {
                            // A normal assignment without dynamic allocation ends the handler, and
                            // the EGPRS branch is not consulted.
                            return;
                        }
                        var dynamicAllocation = msg.AddrPart.Optionalnormal.OptionalDynAlloc;
                        // ExtDynAlloc 0 gives mode 0; any other value, for example 1, gives mode
                        // 1.
                        if (dynamicAllocation.ExtDynAlloc == 0)
                        {
                            CreateIfChanged(msg.UtcTime, (byte)0);
                        }
                        else
                        {
                            CreateIfChanged(msg.UtcTime, (byte)1);
                        }
                    }
                    else if (msg.AddrPart.Optionalegprs != null && 
                        msg.AddrPart.Optionalegprs.OptionalMSGESC != null &&
                        msg.AddrPart.Optionalegprs.OptionalMSGESC.OptionalDynAlloc != null)
                    {

                        var dynamicAllocation = msg.AddrPart.Optionalegprs.OptionalMSGESC.OptionalDynAlloc;
                        // Same mapping as the normal branch: 0 gives 0, and non-zero gives 1.
                        if (dynamicAllocation.ExtDynAlloc == 0)
                        {
                            CreateIfChanged(msg.UtcTime, (byte)0);
                        }
                        else
                        {
                            CreateIfChanged(msg.UtcTime, (byte)1);
                        }
                    }
                }                
            }
            return;
        
        }
        private void OnPacketTimeslotReconfigureMessage(PacketTimeslotReconfigure msg)
        {
            // Unlike the uplink assignment, this path does not consult
            // LatestDeviceDoesNotNeedGprsL3Updating.
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsGprs))
            {
                // Without the CONT part the message changes nothing.
                if ( msg.OptionalCONT != null)
                {
                    IePacketTimeslotReconfigure_Normal timeSlotReconfigure;
                    // The normal variant is preferred. If it is present but lacks dynamic
                    // allocation, nothing is called and EGPRS is not tried.
                    if (msg.OptionalCONT.Optionalnormal != null)
                    {
                        timeSlotReconfigure = msg.OptionalCONT.Optionalnormal;
                        if (timeSlotReconfigure.OptionaldynamicAllocation != null)
                        {
                            // ExtendedDynamicAllocation 0 gives mode 0, and any non-zero value
                            // gives 1.
                            if (timeSlotReconfigure.OptionaldynamicAllocation.ExtendedDynamicAllocation == 0)
                            {
                                CreateIfChanged(msg.UtcTime, (byte)0);
                            }
                            else
                            {
                                CreateIfChanged(msg.UtcTime, (byte)1);
                            }
                        }
                    }
                    else if (msg.OptionalCONT.OptionalEGPRS != null && msg.OptionalCONT.OptionalEGPRS.Optionalegprs != null)
                    {

                        IePacketTimeslotReconfigure_EGPRS timeSlotReconfigureEGPRS;
                        timeSlotReconfigureEGPRS = msg.OptionalCONT.OptionalEGPRS.Optionalegprs;
                        // An EGPRS reconfigure without dynamic allocation leaves the mode
                        // unchanged.
                        if (timeSlotReconfigureEGPRS.OptionaldynamicAllocation == null)
                        {
                            return;
                        }
                        // Same mapping as the normal branch: 0 gives 0, and any non-zero value
                        // gives 1.
                        if (timeSlotReconfigureEGPRS.OptionaldynamicAllocation.ExtendedDynamicAllocation == 0)
                        {
                            CreateIfChanged(msg.UtcTime, (byte)0);
                        }
                        else
                        {
                            CreateIfChanged(msg.UtcTime, (byte)1);
                        }
                    }
                }
            }
            return;
        }

        private void OnTfiUplink(TfiUplink ie)
        {

            // A valid TFI causes no call, and only an invalid one marks the mode out of context.
            if (!ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnDeviceDoesNotNeedGprsL3Updating(DeviceDoesNotNeedGprsL3Updating ie)
        {
            // Stores the latest element for the assignment gate. Each new element replaces the
            // previous one, even if it is out of context.
            LatestDeviceDoesNotNeedGprsL3Updating = ie;
        }
    }
}
