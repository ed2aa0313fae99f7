/*
 * Defines the decoder's message type for a HiSilicon LTE report whose payload is one downlink
 * throughput information element. After identification and creation, DecodeMessage reads the base
 * report fields first. It then lets the element decode itself from the same cursor and frame, and
 * exposes the result through a read-only public property.
 */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository;

    [Message((MessageIdentity) 0xff85), ParentMessage(0x30aa1002, typeof(HiSiliconReportedDataMessage)), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("DL Throughput Information"), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconLteDlThroughputInformation : HiSiliconReportedDataMessage
    {
        private IeDlThroughputInformation dlThroughputInformation;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteDlThroughputInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteDlThroughputInformation(identity, data);
        }

        protected HiSiliconLteDlThroughputInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Must run first: the element below starts reading at the position where the base
            // decoding leaves the cursor.
            base.DecodeMessage(frame, cursor, context);
            IeDlThroughputInformation information = new IeDlThroughputInformation();
            // The element uses the shared cursor and context, so any warnings it raises land in
            // the same decoder context as the header's.
            information.Decode(frame, cursor, context);
            // Assigned only after Decode returns; if Decode throws, the property keeps its default
            // null.
            this.DlThroughputInformation = information;
        }

        /// <summary>
        /// Public callers can only read this; the setter is internal, so only code in this
        /// assembly, normally DecodeMessage, assigns it.
        /// </summary>
        public IeDlThroughputInformation DlThroughputInformation
        {
            get
            {
                return this.dlThroughputInformation;
            }
            internal set
            {
                this.dlThroughputInformation = value;
            }
        }
    }
}
