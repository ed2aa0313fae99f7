// Written: the request of the Markov statistics reset (diagnostics command 0x1B), which its response names as its
// request type; it stood nowhere. Written as the part's other diagnostics requests (QualcommStatusRequest): the
// command code alone, nothing more to decode. Identity: 214's QualcommMarkovStatisticsResetRequest.
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Message(MessageIdentity.QualcommMarkovStatisticsResetRequest)]
    [DisplayName("Markov Statistics Reset Request")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage((byte)0x1B, typeof(QualcommDiagnosticsRequestMessage))]
    public class QualcommMarkovStatisticsResetRequest : QualcommDiagnosticsRequestMessage
    {
        protected QualcommMarkovStatisticsResetRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommMarkovStatisticsResetRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommMarkovStatisticsResetRequest(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
