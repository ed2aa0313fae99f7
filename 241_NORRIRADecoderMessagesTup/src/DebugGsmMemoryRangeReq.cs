namespace NORRIRA.Decoder.Messages.Tup
{
    using System;

    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [MessageAttribute((MessageIdentity)41656)]
    [ParentMessageAttribute(new byte[] {
            ((byte)(15)),
            ((byte)(5))}, typeof(GsmIframe))]
    [SerializableAttribute()]
    [DisplayNameAttribute("DBG_GSM_MEMORY_RANGE_REQ")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class DebugGsmMemoryRangeReq : GsmIframe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugGsmMemoryRangeReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DebugGsmMemoryRangeReq(identity, data);
        }

        protected DebugGsmMemoryRangeReq(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
