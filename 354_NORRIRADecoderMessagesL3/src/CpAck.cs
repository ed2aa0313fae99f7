using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>CP-Ack contains no IE.</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CP-Ack")]
    [MessageAttribute(MessageIdentity.CP_Ack)]
    [ParentMessage(new byte[] { 0x09, 0x04 }, typeof(SmsMessage))]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class CpAck : SmsMessage
    {
        #region NORRIRA specific data
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CpAck));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CpAck(identity, data);
        }

        protected CpAck(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
