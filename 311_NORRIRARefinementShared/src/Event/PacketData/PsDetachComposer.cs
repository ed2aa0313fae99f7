extern alias New_InformationElement_ActiveSet;
extern alias New_InformationElement_DeviceIdentities;
extern alias New_InformationElement_Data;
extern alias New_InformationElement_EventStatistics;
extern alias New_InformationElement_Event;
extern alias New_InformationElement_General;
extern alias New_InformationElement_Internal;
extern alias New_InformationElement_Finger;
extern alias New_InformationElement_GprsChannel;
extern alias New_InformationElement_GprsMeasurement;
extern alias New_InformationElement_Hspa;
extern alias New_InformationElement_IntersystemNeighbor;
extern alias New_InformationElement_L3SignalingDetails;
extern alias New_InformationElement_LowLevelData;
extern alias New_InformationElement_MsBehavior;
extern alias New_InformationElement_Neighbor;
extern alias New_InformationElement_NetworkParameters;
extern alias New_InformationElement_Position;
extern alias New_InformationElement_RadioMeasurement;
extern alias New_InformationElement_RandomAccess;
extern alias New_InformationElement_Scanning;
extern alias New_InformationElement_ServingAndNeighbor;
extern alias New_InformationElement_ServingCell;
extern alias New_InformationElement_ServingChannel;
extern alias New_InformationElement_ServingInterference;
extern alias New_InformationElement_SpeechQuality;

using NORRIRA.Core.Exception;



using InformationElement__InformationElement_ActiveSet = New_InformationElement_ActiveSet::NORRIRA.InformationElement;
using InformationElement__InformationElement_DeviceIdentities = New_InformationElement_DeviceIdentities::NORRIRA.InformationElement;
using InformationElement__InformationElement_Data = New_InformationElement_Data::NORRIRA.InformationElement;
using InformationElement__InformationElement_EventStatistics = New_InformationElement_EventStatistics::NORRIRA.InformationElement;
using InformationElement__InformationElement_Event = New_InformationElement_Event::NORRIRA.InformationElement;
using InformationElement__InformationElement_General = New_InformationElement_General::NORRIRA.InformationElement;
using InformationElement__InformationElement_Internal = New_InformationElement_Internal::NORRIRA.InformationElement;
using InformationElement__InformationElement_Finger = New_InformationElement_Finger::NORRIRA.InformationElement;
using InformationElement__InformationElement_GprsChannel = New_InformationElement_GprsChannel::NORRIRA.InformationElement;
using InformationElement__InformationElement_GprsMeasurement = New_InformationElement_GprsMeasurement::NORRIRA.InformationElement;
using InformationElement__InformationElement_Hspa = New_InformationElement_Hspa::NORRIRA.InformationElement;
using InformationElement__InformationElement_IntersystemNeighbor = New_InformationElement_IntersystemNeighbor::NORRIRA.InformationElement;
using InformationElement__InformationElement_L3SignalingDetails = New_InformationElement_L3SignalingDetails::NORRIRA.InformationElement;
using InformationElement__InformationElement_LowLevelData = New_InformationElement_LowLevelData::NORRIRA.InformationElement;
using InformationElement__InformationElement_MsBehavior = New_InformationElement_MsBehavior::NORRIRA.InformationElement;
using InformationElement__InformationElement_Neighbor = New_InformationElement_Neighbor::NORRIRA.InformationElement;
using InformationElement__InformationElement_NetworkParameters = New_InformationElement_NetworkParameters::NORRIRA.InformationElement;
using InformationElement__InformationElement_Position = New_InformationElement_Position::NORRIRA.InformationElement;
using InformationElement__InformationElement_RadioMeasurement = New_InformationElement_RadioMeasurement::NORRIRA.InformationElement;
using InformationElement__InformationElement_RandomAccess = New_InformationElement_RandomAccess::NORRIRA.InformationElement;
using InformationElement__InformationElement_Scanning = New_InformationElement_Scanning::NORRIRA.InformationElement;
using InformationElement__InformationElement_ServingAndNeighbor = New_InformationElement_ServingAndNeighbor::NORRIRA.InformationElement;
using InformationElement__InformationElement_ServingCell = New_InformationElement_ServingCell::NORRIRA.InformationElement;
using InformationElement__InformationElement_ServingChannel = New_InformationElement_ServingChannel::NORRIRA.InformationElement;
using InformationElement__InformationElement_ServingInterference = New_InformationElement_ServingInterference::NORRIRA.InformationElement;
using InformationElement__InformationElement_SpeechQuality = New_InformationElement_SpeechQuality::NORRIRA.InformationElement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.Event.PacketData
{
    /// <summary>
    /// Emits a detach event either from a decoded detach request whose power-off field is nonzero,
    /// or from any decoded detach accept. No state is kept between messages.
    /// </summary>
    [ComposerDependency(MessageIdentity.GMM_DETACH_REQUEST)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraDevice)]
    [ComposerDependency(MessageIdentity.GMM_DETACH_ACCEPT)]
    public sealed class PsDetachComposer : InformationElement.PsDetachComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<GmmDetachRequest>(msg => msg.IsMessage(MessageIdentity.GMM_DETACH_REQUEST), OnGmmDetachRequest),
                ComposerTaskBuilder.Receive<GmmDetachAccept>(msg => msg.IsMessage(MessageIdentity.GMM_DETACH_ACCEPT), OnGmmDetachAccept)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            // The composer holds no fields, so a new instance is equivalent to any other.
            return new PsDetachComposer();
        }
            
        private void OnGmmDetachRequest(GmmDetachRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The default of 0 means a request with neither direction-specific part present
                // produces no event.
                byte powerOff = 0;

                // The network-to-MS part is checked first. If both parts were present, the
                // MS-to-network power-off value would be ignored.
                if (msg.OptionalNW_TO_MS != null)
                {
                    powerOff = msg.OptionalNW_TO_MS.DetachType.PowerOff;
                }
                else if (msg.OptionalMS_TO_NW != null)
                {
                    powerOff = msg.OptionalMS_TO_NW.DetachType.PowerOff;
                }

                // A power-off detach is not answered with a detach accept under the GMM procedure.
                // For such a detach, the request is therefore the only message that can mark it.
                // Other requests are left to the accept.
                if (powerOff != 0)
                {
                    Create(msg.UtcTime);
                }
            }
        }

        private void OnGmmDetachAccept(GmmDetachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                // This runs with no check that a request was seen. A normal detach thus yields one
                // event here, and a power-off detach yields one from the request.
                Create(msg.UtcTime);
            }
        }
    }
}
