using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// _summary_
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.GSM_L3_RR_CONFIGURATION_CHANGE_REJECT)]
    [ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x33 }, typeof(RrMessage))]
    [DisplayName("Configuration Change Reject")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class ConfigurationChangeReject : RrMessage
    {
        /// <summary>
        /// _summary_
        /// </summary>
        protected ConfigurationChangeReject(MessageIdentity identity, Frame data): base(identity, data)
        {
        }


        /// <summary>
        /// _summary_
        /// </summary>
        public IeRrCause RrCause { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ConfigurationChangeReject));
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ConfigurationChangeReject(identity, data);
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeRrCause rrCause = new IeRrCause();
            rrCause.Decode(frame, cursor, context);
            this.RrCause = rrCause;
        }
    }
}
