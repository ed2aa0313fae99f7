/*
 * Decodes one HiSilicon reported-data message type into a message ID and two code-word elements.
 * Its attributes place it under HiSiliconReportedDataMessage in the framework's message hierarchy
 * and set its display path and name. The framework builds an instance through IdentifyMessage or
 * CreateMessage, and DecodeMessage then fills the properties. DecodeMessage reads a little-endian
 * 32-bit MessageId, then CodeWord0, then CodeWord1, all from one shared cursor.
 */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;

    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("DL HARQ Retransmission Statistic Info"), ParentMessage(0x31A, typeof(HiSiliconReportedDataMessage)), MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity) 65398), Serializable]
    public class HiSiliconDlHarqRetransmissionStatisticInfo : HiSiliconReportedDataMessage
    {
        private uint _MessageId;
        private IeCodeWord _CodeWord0;
        private IeCodeWord _CodeWord1;

        /// <summary>
        /// Protected, so code outside this class and its subclasses gets instances through
        /// CreateMessage.
        /// </summary>
        protected HiSiliconDlHarqRetransmissionStatisticInfo(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconDlHarqRetransmissionStatisticInfo(identity, data);
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Runs before the reads below, so the base class reads its part from the shared cursor
            // first.
            base.DecodeMessage(frame, cursor, context);
            // The reads share one cursor, so their order decides which part of the payload each
            // field takes.
            this.MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            IeCodeWord word = new IeCodeWord();
            word.Decode(frame, cursor, context);
            this.CodeWord0 = word;
            // The second code word gets a new IeCodeWord. Reusing the first object would make
            // CodeWord0 and CodeWord1 the same instance, and the second Decode would overwrite the
            // first.
            word = new IeCodeWord();
            word.Decode(frame, cursor, context);
            this.CodeWord1 = word;
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Ignores the cursor and context and asks the framework to create an instance of this
            // exact type.
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconDlHarqRetransmissionStatisticInfo));
        }

        public IeCodeWord CodeWord0
        {
            get
            {
                return this._CodeWord0;
            }
            // The setters are internal, so only code in this assembly, such as DecodeMessage, can
            // assign the decoded values.
            internal set
            {
                this._CodeWord0 = value;
            }
        }

        public IeCodeWord CodeWord1
        {
            get
            {
                return this._CodeWord1;
            }
            internal set
            {
                this._CodeWord1 = value;
            }
        }

        public uint MessageId
        {
            get
            {
                return this._MessageId;
            }
            internal set
            {
                this._MessageId = value;
            }
        }
    }
}
