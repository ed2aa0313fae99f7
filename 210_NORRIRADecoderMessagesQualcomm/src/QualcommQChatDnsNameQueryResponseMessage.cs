/*
 * Decodes the QChat DNS name query response, which is registered under the Brew header message
 * with the key 2274. IdentifyMessage hands this type to DecodedMessage.InternalCreateMessage, and
 * CreateMessage builds the instance. DecodeMessage lets the base class read its part first. It
 * then reads the client descriptor, host address and time to live one after another from the
 * shared cursor, so their order follows the field order in the frame.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Message(MessageIdentity.QUALCOMM_QCHAT_DNS_NAME_QUERY_RESPONSE)]
    [ParentMessageAttribute(2274, typeof(QualcommBrewHeaderMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [DisplayName("QChat DNS Name Query Response Message")]
    [MessagePath("Mode Reports;Qualcomm;Brew;QChat")]
    [Serializable]
    public class QualcommQChatDnsNameQueryResponseMessage : QualcommBrewHeaderMessage
    {
        protected QualcommQChatDnsNameQueryResponseMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public uint ClientDescriptor { get; internal set; }

        public IPAddress HostIpAddress { get; internal set; }

        public uint TimeToLive { get; internal set; }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The last argument is the width handed to the converter: 24 here against 32 for
            // TimeToLive. Each read advances the shared cursor for the next one.
            ClientDescriptor = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
            HostIpAddress = DecodeIpAddress(frame, cursor);
            TimeToLive = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Cursor and context go unused; only the manager, the frame and this type are passed
            // on.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatDnsNameQueryResponseMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatDnsNameQueryResponseMessage(identity, data);
        }
    }
}
