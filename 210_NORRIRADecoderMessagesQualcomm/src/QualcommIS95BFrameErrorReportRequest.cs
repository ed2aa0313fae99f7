// Written: the request of the IS-95B frame error report (diagnostics command 0x55), which its response names as its
// request type; it stood nowhere. Written as the part's other diagnostics requests (QualcommStatusRequest): the
// command code alone, nothing more to decode. Identity: 214's QualcommIS95BFrameErrorReportRequest.
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Message(MessageIdentity.QualcommIS95BFrameErrorReportRequest)]
    [DisplayName("IS95B Frame Error Report Request")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage((byte)0x55, typeof(QualcommDiagnosticsRequestMessage))]
    public class QualcommIS95BFrameErrorReportRequest : QualcommDiagnosticsRequestMessage
    {
        protected QualcommIS95BFrameErrorReportRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommIS95BFrameErrorReportRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommIS95BFrameErrorReportRequest(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
