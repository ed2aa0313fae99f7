using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Enhanced Measurement Report.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute((byte)4, typeof(L3.RrShortPduUplinkMessage))]
    [DisplayName(@"Enhanced Measurement Report")]
    [MessageAttribute(MessageIdentity.DecoderMessageNumber_5636)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public partial class EnhancedMeasurementReport : L3.RrShortPduUplinkMessage
    {

        /// <summary>
        /// Identify message.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EnhancedMeasurementReport));
        }

        /// <summary>
        /// Create message.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EnhancedMeasurementReport(identity, data);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        protected EnhancedMeasurementReport(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) 
        {
        }

        /// <summary>
        /// BA-USED.
        /// </summary>
        public byte BA_USED { get; internal set; }

        /// <summary>
        /// 3G-BA-USED.
        /// </summary>
        public byte _3G_BA_USED { get; internal set; }

        /// <summary>
        /// BSIC-Seen.
        /// </summary>
        public byte BSIC_Seen { get; internal set; }

        /// <summary>
        /// SCALE.
        /// </summary>
        public byte SCALE { get; internal set; }

        /// <summary>
        /// Indicates if Serving Cell Data is Optional.
        /// Optional.
        /// </summary>
        public IeServingCellDataStruct_9_1_55 OptionalServingCellData { get; internal set; }

        private ReadOnlyCollection<IeRepeatedInvalidBsicStruct_9_1_55> m_invalidBsics;
        /// <summary>
        /// Invalid Or Unrecognised Bsic.
        /// </summary>
        public ReadOnlyCollection<IeRepeatedInvalidBsicStruct_9_1_55> InvalidBsics
        {
            get
            {
                if (m_invalidBsics == null)
                {
                    m_invalidBsics = new ReadOnlyCollection<IeRepeatedInvalidBsicStruct_9_1_55>(new List<IeRepeatedInvalidBsicStruct_9_1_55>());
                }

                return m_invalidBsics;
            }

            internal set
            {
                m_invalidBsics = value;
            }
        }

        /// <summary>
        /// Query whether the Optional Rqpresent element is present or not.
        /// </summary>
        public TagRQ_PRESENT OptionalRQ_PRESENT { get; internal set; }

        /// <summary>
        /// Query whether the Optional More element is present or not.
        /// </summary>
        public TagMore OptionalMore { get; internal set; }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // --> BA-USED
            this.BA_USED = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // <-- BA-USED
            // --> 3G-BA-USED
            this._3G_BA_USED = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // <-- 3G-BA-USED
            // --> BSIC-Seen
            this.BSIC_Seen = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // <-- BSIC-Seen
            // --> SCALE
            this.SCALE = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // <-- SCALE
            // --> Optional Serving Cell Data (9.1.55)
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeServingCellDataStruct_9_1_55 value = new IeServingCellDataStruct_9_1_55();
                value.Decode(frame, cursor, context);
                this.OptionalServingCellData = value;
            }

            // <-- Optional Serving Cell Data (9.1.55) 
            // --> Optional list of repeated IE/Group /Messages: Invalid Or Unrecognised Bsic (9.1.55)
            List<IeRepeatedInvalidBsicStruct_9_1_55> invalidBsicsList = new List<IeRepeatedInvalidBsicStruct_9_1_55>(64);
            for (int ctr = 0; (ctr < 64) && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); ctr++)
            {
                IeRepeatedInvalidBsicStruct_9_1_55 listInvalidBsics = new IeRepeatedInvalidBsicStruct_9_1_55();
                listInvalidBsics.Decode(frame, cursor, context);
                invalidBsicsList.Add(listInvalidBsics);
            }

            this.InvalidBsics = new ReadOnlyCollection<IeRepeatedInvalidBsicStruct_9_1_55>(invalidBsicsList);

            // <-- Optional list of repeated IE/Group /Messages: Invalid Or Unrecognised Bsic (9.1.55)
            // --> Optional RQ_PRESENT
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagRQ_PRESENT value = new TagRQ_PRESENT();
                value.Decode(frame, cursor, context);
                this.OptionalRQ_PRESENT = value;
            }

            // <-- Optional RQ_PRESENT
            // --> Optional More
            if (cursor.BitsLeft >= 10)
            {
                TagMore value = new TagMore();
                value.Decode(frame, cursor, context);
                this.OptionalMore = value;
            }

            // <-- Optional More
        }

    }
}
