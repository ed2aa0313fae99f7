/*
 * Derives the downlink MAC mode from packet downlink assignments. BaseComposerTask routes three
 * inputs. The DeviceDoesNotNeedGprsL3Updating handler only stores the element, and the assignment
 * handler later reads it as a gate, so the value it sees depends on arrival order. An invalid
 * downlink TFI calls CreateOutOfContext.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.TfiDownlink)]
    [ComposerDependency(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating)]
    [ComposerDependency(MessageIdentity.PacketDownlinkAssignment)]
    public abstract class MacModeDownlinkComposer : NORRIRA.InformationElement.MacModeDownlinkComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                    (
                        ComposerTaskBuilder.Receive<PacketDownlinkAssignment>(msg => msg.IsMessage(MessageIdentity.PacketDownlinkAssignment),OnPacketDownlinkAssignmentMessage),
                        ComposerTaskBuilder.Receive<TfiDownlink>(ie => ie.IsInformationElement(InformationElementIdentity.TfiDownlink), OnTfiDownlink),                      
                        ComposerTaskBuilder.Receive<DeviceDoesNotNeedGprsL3Updating>(ie => ie.IsInformationElement(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating), OnDeviceDoesNotNeedGprsL3Updating)
                    );
            }
        }
        /// <summary>
        /// Null until the first such element arrives, and replaced by each later one.
        /// </summary>
        protected DeviceDoesNotNeedGprsL3Updating LatestDeviceDoesNotNeedGprsL3Updating { get; private set; }
      
        private void OnPacketDownlinkAssignmentMessage(PacketDownlinkAssignment msg)
        {
            // Proceeds when no in-context flag is stored or its Value is false. A stored
            // in-context true value makes assignments be skipped.
            if (!LatestDeviceDoesNotNeedGprsL3Updating.IsNotNullAndInContext() ||
                !LatestDeviceDoesNotNeedGprsL3Updating.Value)
            {
                // The message must decode and its context must report GPRS.
                if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsGprs))
                {
                    // The MAC mode comes only from the escape branch. Assignments without that
                    // branch leave the output unchanged.
                    if (msg.DistPart.AddrPart.OptionalMSG_ESCAPE != null)
                    {
                        CreateIfChanged(msg.UtcTime, (msg.DistPart.AddrPart.OptionalMSG_ESCAPE.MacMode));
                    }
                }       
            }
        }

        private void OnTfiDownlink(TfiDownlink ie)
        {

            // A valid TFI causes no call.
            if (!ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnDeviceDoesNotNeedGprsL3Updating(DeviceDoesNotNeedGprsL3Updating ie)
        {
            LatestDeviceDoesNotNeedGprsL3Updating = ie;
        }
    }
}
