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
    [MessageAttribute((MessageIdentity)57875)]
    [MessagePathAttribute("Mode Reports;Qualcomm;WCDMA")]
    [ParentMessageAttribute(new ushort[] { (ushort)15, (ushort)7 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]

    [DisplayName("Call Query Request")]
    public class QualcommCallQueryRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCallQueryRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommCallQueryRequest(identity, data);
        }

        protected QualcommCallQueryRequest(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
