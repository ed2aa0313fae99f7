using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using Ie = NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>RR message UTRAN Classmark Change.</summary>
    [Message((MessageIdentity)0x660)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ObfuscationAttribute(Exclude = true, Feature = "renaming")]
    [Serializable, ParentMessage(new byte[] { 0x06, 0x00, 0x60 }, typeof(RrMessage))]
    [DisplayName("UTRAN Classmark Change")]
    public class UtranClassmarkChange : RrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(UtranClassmarkChange));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data) { return new UtranClassmarkChange(identity, data); }

        protected UtranClassmarkChange(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>Gets the attribute UtranClassmark.</summary>
        public IeUtranClassmark utranClassmark { get; internal set; }
        #region Decode
        /// <exclude/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeUtranClassmark utranClassmark;
            
            utranClassmark = new IeUtranClassmark();
            utranClassmark.Decode(frame, cursor, context);
            this.utranClassmark = utranClassmark;
        }
        #endregion
    }
}
