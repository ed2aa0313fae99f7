// Written: the texts (Strings) and the global identities (Constants) that 311's composers read and that stood nowhere.
// The texts are written from their callers' use (guesses); the identities are 214's members of those messages and
// elements.

namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.IdentityRepository;

    internal static class Strings
    {
        // The message of the NotSupportedException that the RSRP/RSRQ composers throw from the Create overload they do
        // not support.
        internal const string IECreatedWithWrongOverload = "The information element was created with the wrong overload.";

        internal static class EventStrings
        {
            // The antennas named in the high eNodeB transmit antenna power difference event text.
            internal const string ServingCell1Tx = "Serving cell Tx1";
            internal const string ServingCell2Tx = "Serving cell Tx2";

            // {0} the antenna, {1} the measured difference, {2} the threshold (dB).
            internal const string EpsHighNodebTransmitAntennaPowerDifference = "{0}: power difference {1} dB exceeds {2} dB";
        }
    }

    internal static class Constants
    {
        internal static class Message
        {
            internal static class GlobalId
            {
                internal static class Sip
                {
                    internal static class Invite
                    {
                        internal const MessageIdentity Request = MessageIdentity.Sip_Request_INVITE;
                        internal const MessageIdentity Response = MessageIdentity.Sip_Response_INVITE;
                    }

                    internal static class Bye
                    {
                        internal const MessageIdentity Response = MessageIdentity.Sip_Response_BYE;
                    }

                    internal static class Cancel
                    {
                        internal const MessageIdentity Response = MessageIdentity.Sip_Response_CANCEL;
                    }
                }
            }
        }

        internal static class InformationElement
        {
            internal static class GlobalId
            {
                internal static class Event
                {
                    internal const InformationElementIdentity InternalVoiceCall = InformationElementIdentity.InternalVoiceCallEvent;
                }
            }
        }
    }
}

namespace NORRIRA.Refinement.Shared
{
    // Written: the texts WcdmaIntraFrequencyMeasurementEventComposer builds its intra-frequency (1A-1D) event texts from:
    // the event types and the measured quantities, written from the names (guesses).
    internal static class FDDIntraFrequencyMeasurementType
    {
        internal const string EnteringTheBestRange = "1A Entering the best range";
        internal const string LeavingTheBestRange = "1B Leaving the best range";
        internal const string BetterTheBestCell = "1C Better than the best cell";
        internal const string BestCellWasChanged = "1D Best cell was changed";

        internal const string RSCPAndEcIo = "RSCP and Ec/Io";
        internal const string RSCP = "RSCP";
        internal const string EcIo = "Ec/Io";
    }
}

namespace NORRIRA.Configuration
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Written (guess): the two producers the GSM handover-failure state lets skip the missing-neighbour check. 214's
    /// ProducerIdentity holds no member of these names and their numbers are not known: the values lie outside the
    /// 16-bit producer range, so no decoded message matches them and the check is made for every producer.
    /// </summary>
    internal static class ProducerId
    {
        internal const ProducerIdentity Eltario2 = (ProducerIdentity)0x10002;
        internal const ProducerIdentity Eltario11 = (ProducerIdentity)0x10011;
    }
}
