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
    /// <summary>RR message GPRS Information.</summary>
    [Message((MessageIdentity)0x680)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ObfuscationAttribute(Exclude = true, Feature = "renaming")]
    [Serializable, ParentMessage(new byte[] { 0x06, 0x00, 0x00, 0x02 }, typeof(ChannelDependentRrMessage))]
    [DisplayName("GPRS Information")]
    public class GprsInformation : ChannelDependentRrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GprsInformation));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data) { return new GprsInformation(identity, data); }

        protected GprsInformation(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>Gets the attribute Tlli.</summary>
        public IeTlli Tlli { get; internal set; }
        /// <summary>Gets the attribute LlcPdu.</summary>
        public IeLlcPduContainer LlcPdu { get; internal set; }
        #region Decode
        /// <exclude/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTlli tlli;
            IeLlcPduContainer llcPdu;
            
            tlli = new IeTlli();
            tlli.Decode(frame, cursor, context);
            this.Tlli = tlli;
            
            llcPdu = new IeLlcPduContainer();
            llcPdu.Decode(frame, cursor, context);
            this.LlcPdu = llcPdu;
        }
        #endregion
    }
}
