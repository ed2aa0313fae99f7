/*
 * Turns a raw wireless data service message into a typed Message. The class is chosen from the
 * message type and from the identifier cast to MessageIdentity. Responses and indications go
 * through separate switches, because the same identifier maps to different classes in each.
 * GetPacketServiceStatus gives a response object in one and a PacketServiceStatus indication in
 * the other. Any message with no class returns null: SetEventReport, an unknown identifier, or a
 * type other than Response or Indication. Callers have to check for null.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService
{
    using System;
    using NORRIRA.Core.Trace;
    using WirelessDataResponse = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Response;
    using WirelessDataIndication = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Indication;

    internal static class MessageFactory
    {
        internal static Message CreateMessage(MessageType type, UInt16 messageId, byte[] buffer, int size)
        {
            Message message = null;

            // The cast accepts any UInt16; identifiers with no named member fall to the default
            // cases below.
            MessageIdentity id = (MessageIdentity)messageId;

            if (type == MessageType.Response)
            {
                message = MessageFactory.CreateResponse(id, buffer, size);
            }
            else if (type == MessageType.Indication)
            {
                // Any other MessageType leaves message null without a trace entry.
                message = MessageFactory.CreateIndication(id, buffer, size);
            }

            return message;
        }

        private static Message CreateResponse(MessageIdentity id, byte[] buffer, int size)
        {
            Message response = null;

            switch (id)
            {
                case MessageIdentity.Reset:
                    response = new WirelessDataResponse.Reset(buffer, size);

                    break;

                case MessageIdentity.SetEventReport:
                    // SetEventReport is recognised but has no response class, so it is logged as a
                    // warning and yields null like an unknown id.
                    Tracer.Write(TraceCategory.Message, TraceEventType.Warning, "Unhandled message: {0}", id);
                    break;

                case MessageIdentity.Abort:
                    response = new WirelessDataResponse.Abort(buffer, size);
                    break;

                case MessageIdentity.ModifyProfileSettings:
                    response = new WirelessDataResponse.ModifyProfileSettings(buffer, size);
                    break;

                case MessageIdentity.GetProfileSettings:
                    response = new WirelessDataResponse.GetProfileSettings(buffer, size);
                    break;

                case MessageIdentity.StopNetworkInterface:
                    response = new WirelessDataResponse.StopNetworkInterface(buffer, size);
                    break;

                case MessageIdentity.GetPacketServiceStatus:
                    response = new WirelessDataResponse.GetPacketServiceStatus(buffer, size);
                    break;

                case MessageIdentity.StartNetworkInterface:
                    response = new WirelessDataResponse.StartNetworkInterface(buffer, size);
                    break;

                default:
                    Tracer.Write(TraceCategory.Message, TraceEventType.Warning, "Unhandled message: {0}", id);
                    break;
            }

            return response;
        }

        private static Message CreateIndication(MessageIdentity id, byte[] buffer, int size)
        {
            Message indication = null;

            switch (id)
            {
                // An indication with the GetPacketServiceStatus identifier is the only one this
                // factory builds.
                case MessageIdentity.GetPacketServiceStatus:
                    indication = new WirelessDataIndication.PacketServiceStatus(buffer, size);
                    break;

                default:
                    Tracer.Write(TraceCategory.Message, TraceEventType.Warning, "Unhandled message: {0}", id);
                    break;
            }

            return indication;
        }
    }
}
