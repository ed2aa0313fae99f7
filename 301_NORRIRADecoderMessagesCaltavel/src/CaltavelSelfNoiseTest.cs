using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Self Noise Test")]
    [ParentMessage(new ushort[] {0x0037, 0x0036}, typeof(CaltavelMessage))]
    [Message((MessageIdentity)0x0000D70E)]
    [MessagePath("Mode Reports;Caltavel")]
    public class CaltavelSelfNoiseTest : CaltavelMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CaltavelSelfNoiseTest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CaltavelSelfNoiseTest(identity, data);
        }

        protected CaltavelSelfNoiseTest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
