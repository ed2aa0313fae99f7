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
    [MessageAttribute(MessageIdentity.GSM_L3_RR_INTERNAL_ERROR_UNKNOWN_SCH_REPORT)]
    [ParentMessageAttribute(0, typeof(Layer3Message))]
    [DisplayName("Undecoded Synchronization Information Message")]
    [MessagePathAttribute("Debug;RR")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class ErrorUnknownSchReport : Layer3Message
    {
        /// <summary>
        /// _summary_
        /// </summary>
        protected ErrorUnknownSchReport(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }


        /// <summary>
        /// _summary_
        /// </summary>
        public IeDummyIE possibleMessage { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public override bool Internal { get { return true; } }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ErrorUnknownSchReport));
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ErrorUnknownSchReport(identity, data);
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeDummyIE possibleMessageIe = new IeDummyIE();
            possibleMessageIe.Decode(frame, cursor, context);
            this.possibleMessage = possibleMessageIe;
        }
    }
}
