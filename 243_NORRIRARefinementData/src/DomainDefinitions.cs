// Written for 243 (they stood nowhere): the named identities the data composers take their producer, services, messages
// and information elements from, as constants (the composers name them in attributes). Each names the member of the
// identity repository (214) it stands for; guesses by name are marked.
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Data
{
    /// <summary>The data services the HTTP composers follow.</summary>
    internal static class ServiceRepository
    {
        public const ServiceIdentity HttpGetService = ServiceIdentity.HttpGet;
        public const ServiceIdentity HttpPostService = ServiceIdentity.HttpPost;
    }

    /// <summary>The services the MMS retrieval composer follows.</summary>
    internal static class ServiceDomainDefinition
    {
        // Guess: the network connection's stop is the network disconnect service.
        public const ServiceIdentity NETWORK_CONNECT_STOP_IDENTITY = ServiceIdentity.NetworkDisconnect;
        public const ServiceIdentity MMS_RETRIEVAL_START_IDENTITY = ServiceIdentity.MmsReceive;
    }

    /// <summary>The producer the HTTP data composers create their elements under (the Refinement Data producer).</summary>
    internal static class DataDecoderRepository
    {
        public const ProducerIdentity Http = ProducerIdentity.RefinementData;
    }

    /// <summary>The producer the MMS composers create their elements under (the Refinement Data producer).</summary>
    internal static class NORRIRAEquipmentFramesDomainDefinition
    {
        public const ProducerIdentity MMS_PRODUCER = ProducerIdentity.RefinementData;
    }

    /// <summary>The MMS data object frames (122) the MMS composers take.</summary>
    internal static class RefinementDataDomainDefinition
    {
        public const MessageIdentity MMS_SEND_MESSAGE_IDENTITY = MessageIdentity.MmsSend;
        public const MessageIdentity MMS_SEND_ERROR_MESSAGE_IDENTITY = MessageIdentity.MmsSendError;
        public const MessageIdentity MMS_RECEIVE_MESSAGE_IDENTITY = MessageIdentity.MmsReceiveMessage;
        public const MessageIdentity MMS_RECEIVE_ERROR_MESSAGE_IDENTITY = MessageIdentity.MmsReceiveError;
    }

    /// <summary>The layer 3 messages (354) the MMS retrieval composer takes.</summary>
    internal static class L3DomainDefinition
    {
        public const MessageIdentity ACTIVATE_PDP_CONTEXT_REQUEST_IDENTITY = MessageIdentity.ActivatePDPContextRequest;
    }

    /// <summary>The EPS layer 3 messages (306) the MMS retrieval composer takes.</summary>
    internal static class L3EpsDomainDefinition
    {
        public const MessageIdentity ACTIVATE_DEFAULT_EPS_BEARER_CONTEXT_REQUEST_IDENTITY = MessageIdentity.ActivateDefaultEpsBearerContextRequest;
    }

    /// <summary>The information elements the data composers take.</summary>
    internal static class InformationElementRepository
    {
        public const InformationElementIdentity HttpGetFirstPacket = InformationElementIdentity.HttpGetFirstPacket;
        public const InformationElementIdentity HttpPostFirstPacket = InformationElementIdentity.HttpPostFirstPacket;
    }

    /// <summary>The first packet element (305's FirstPacket) the MMS cutoff composers take.</summary>
    internal static class InformationElementUtilityDomainDefinition
    {
        public const InformationElementIdentity FIRST_PACKET_CLASS_ID = InformationElementIdentity.FirstPacket;
    }
}
