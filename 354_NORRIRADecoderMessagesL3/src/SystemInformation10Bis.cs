using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute((byte)10, typeof(L3.RrShortPduDownlinkMessage))]
    [DisplayName(@"System Information Type 10bis")]
    [MessageAttribute(MessageIdentity.DecoderMessageNumber_5642)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public partial class SystemInformation10Bis : L3.RrShortPduDownlinkMessage
    {

        /// <summary>
        /// Identify message.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation10Bis));
        }

        /// <summary>
        /// Create message.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new SystemInformation10Bis(identity, data);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        protected SystemInformation10Bis(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) 
        {
        }

        /// <summary>
        /// Rest are added via a container marker.
        /// </summary>
        public IeSystemInformation10Bis_RestOctets RestOctets { get; internal set; }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // --> Rest are added via a container marker.
            IeSystemInformation10Bis_RestOctets value = new IeSystemInformation10Bis_RestOctets();
            value.Decode(frame, cursor, context);
            this.RestOctets = value;

            // <-- Rest are added via a container marker.
        }

    }
}
