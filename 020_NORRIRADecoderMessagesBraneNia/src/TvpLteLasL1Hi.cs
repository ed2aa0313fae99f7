using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [Message((MessageIdentity)0XA603)]
    [DisplayName("LTE LAS L1 HI")]
    [ParentMessage(1092, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class TvpLteLasL1Hi : TvpMessage
    {
        static protected new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasL1Hi));
        }
        static protected new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpLteLasL1Hi(identity, data);
        }
        protected TvpLteLasL1Hi(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        override protected internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
