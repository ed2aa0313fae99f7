using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /*    Message structure:
    
    PagingFailed_ ::= SEQUENCE {
        protocolError                 Layer_3_Message_field
    }*/

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("Paging Failed (PCCH)")]
    [ParentMessage(0, typeof(Layer3Message))]
    [MessageAttribute(MessageIdentity.EpsPagingFailed)]
    [MessagePath("Layer 3 Messages;EPS;RRC;PCCH")]
    public class EpsPagingFailed : Layer3Message
    {
        protected new static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsPagingFailed));
        }

        protected new static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsPagingFailed(identity, data);
        }

        protected EpsPagingFailed(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
