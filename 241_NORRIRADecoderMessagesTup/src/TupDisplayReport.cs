using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable()]
    [ParentMessage(1025, typeof(TupMessage))]
    [Message((MessageIdentity)32768)]
    [DisplayName(@"Display Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TupDisplayReport:TupMessage
    {

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupDisplayReport));
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupDisplayReport(identity, data);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected TupDisplayReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    } // End of message TupDisplayReport
} // End of namespace NORRIRA.Decoder.Messages.Tup
