using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)16792)]
    [ParentMessageAttribute(16792, typeof(QualcommWcdmaLogrecordMessage))]

    [DisplayName("UL TPC Debug Log Packet Version 1 Multicarrier")]
    public class QualcommWcdmaUlTpcDebugLogPacketVersion1MultiCarrier : QualcommWcdmaLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaUlTpcDebugLogPacketVersion1MultiCarrier));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommWcdmaUlTpcDebugLogPacketVersion1MultiCarrier(identity, data);
        }

        protected QualcommWcdmaUlTpcDebugLogPacketVersion1MultiCarrier(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
