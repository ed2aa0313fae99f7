using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.SharedUtility;


using Attribute = System.Attribute;
namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// Description of SeqModeSetReq.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.SEQ_MODE_SET_REQ)]
    [DisplayName("SEQ_MODE_SET_REQ")]
    [ParentMessage(new byte[] { 0x10, 0x02 }, typeof(GenericIframe))]
    public class SeqModeSetReq : GenericIframe
    {
        byte SequenceNumberTup_field;
        byte SequenceMode_field;

        protected static new Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context
        )
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SeqModeSetReq));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SeqModeSetReq(identity, data);
        }

        protected SeqModeSetReq(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        public byte SequenceNumberTup
        {
            get { return this.SequenceNumberTup_field; }
            internal set { this.SequenceNumberTup_field = value; }
        }
        public byte SequenceMode
        {
            get { return this.SequenceMode_field; }
            internal set { this.SequenceMode_field = value; }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.SequenceNumberTup = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.SequenceMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }

    }
}
