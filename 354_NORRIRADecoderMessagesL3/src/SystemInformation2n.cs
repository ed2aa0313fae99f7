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
    /// <summary>RR message System Information Type 2n.</summary>
    [Message((MessageIdentity)0x645)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ObfuscationAttribute(Exclude = true, Feature = "renaming")]
    [Serializable, ParentMessage(new byte[] { 0x06, 0x00, 0x45 }, typeof(RrMessage))]
    [DisplayName("System Information Type 2n")]
    public class SystemInformation2n : RrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation2n));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data) { return new SystemInformation2n(identity, data); }

        protected SystemInformation2n(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>Gets the attribute RestOctets.</summary>
        public IeSystemInformation2n_RestOctets RestOctets { get; internal set; }
        #region Decode
        /// <exclude/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeSystemInformation2n_RestOctets restOctets;
            
            restOctets = new IeSystemInformation2n_RestOctets();
            restOctets.Decode(frame, cursor, context);
            this.RestOctets = restOctets;
        }
        #endregion
    }
}
