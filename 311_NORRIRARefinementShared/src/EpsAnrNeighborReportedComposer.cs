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
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Turns each of three LTE ANR activation information elements into one neighbour-reported
    /// event. The event's value names the neighbour kind. It keeps no state, so each element yields
    /// at most one event, independent of what came before.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NorriraDevice)]
    [ComposerDependency(InformationElementIdentity.EPS_ANR_INTRA_FREQ_LTE_ACTIVATED)]
    [ComposerDependency(InformationElementIdentity.EPS_ANR_INTER_FREQ_LTE_ACTIVATED)]
    [ComposerDependency(InformationElementIdentity.EPS_ANR_INTER_RAT_LTE_ACTIVATED)]
    public sealed class EpsAnrNeighborReportedComposer : InformationElement.EpsAnrNeighborReportedComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The three receivers are independent, and each filters on its own element identity.
            // Their order here differs from the dependency attributes, and nothing shown depends
            // on that order.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<EpsAnrInterfrequencyLteActivated>(ie => ie.IsInformationElement(InformationElementIdentity.EPS_ANR_INTER_FREQ_LTE_ACTIVATED), OnEpsAnrInterfrequencyLteActivated),
                ComposerTaskBuilder.Receive<EpsAnrIntrafrequencyLteActivated>(ie => ie.IsInformationElement(InformationElementIdentity.EPS_ANR_INTRA_FREQ_LTE_ACTIVATED), OnEpsAnrIntrafrequencyLteActivated),
                ComposerTaskBuilder.Receive<EpsAnrInterratLteActivated>(ie => ie.IsInformationElement(InformationElementIdentity.EPS_ANR_INTER_RAT_LTE_ACTIVATED), OnEpsAnrInterratLteActivated)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            // With no fields to carry over, a new instance is equivalent to any other.
            return new EpsAnrNeighborReportedComposer();
        }

        private void OnEpsAnrInterfrequencyLteActivated(EpsAnrInterfrequencyLteActivated ie)
        {
            // Only elements passing IsNotNullAndInContext create an event. Others are dropped with
            // nothing recorded, so a later element is not affected.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // The value comes only from which element arrived, not from its contents. The
                // event time is the element's own time.
                Create(ie.UtcTime, EpsAnrNeighborReportedValue.INTER_FREQUENCY);
            }
        }

        private void OnEpsAnrIntrafrequencyLteActivated(EpsAnrIntrafrequencyLteActivated ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // As with the other handlers, intra-frequency is fixed by the element type, and
                // the time comes from the element.
                Create(ie.UtcTime, EpsAnrNeighborReportedValue.INTRA_FREQUENCY);
            }
        }

        private void OnEpsAnrInterratLteActivated(EpsAnrInterratLteActivated ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Inter-RAT is likewise fixed by the element type. Changing a value here changes
                // how every report of that kind is classified.
                Create(ie.UtcTime, EpsAnrNeighborReportedValue.INTER_RAT);
            }
        }
    }
}
