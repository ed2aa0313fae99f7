using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [ParentMessage(45249, typeof(QualcommLteLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(43457)]
    [DisplayName("LTE RRC MIB Message")]
    [Serializable]
    public class QualcommLteRrcMibMessage : QualcommLteLogrecordMessage
    {
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRrcMibMessage));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteRrcMibMessage(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the QualcommLteRrcMibMessage class.
        /// </summary>
        protected QualcommLteRrcMibMessage(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }


        private byte version;
        public byte Version
        {
            get { return version; }
            internal set { version = value; }
        }
        private TagVersion1 optionalVersion1;
        public TagVersion1 OptionalVersion1
        {
            get { return optionalVersion1; }
            internal set { optionalVersion1 = value; }
        }
        private TagVersion2 optionalVersion2;
        public TagVersion2 OptionalVersion2
        {
            get { return optionalVersion2; }
            internal set { optionalVersion2 = value; }
        }
        /// <summary>
        /// Decodes the message using a specific DataFrame.
        /// </summary>
        /// <param name="frame">The DataFrame containing the data to decode.</param>
        /// <param name="cursor">The cursor pointing to current bit position in the data frame.</param>
        /// <param name="context">The DecoderContext to be used and updated during the decode.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.Version < 1) || (this.Version > 2))
            {
                context.AddRangeFaultWarning("Version", this.Version, "Valid range: 1 .. 2", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (this.Version == 1)
            {
                TagVersion1 __tagVersion1 = new TagVersion1();
                __tagVersion1.Decode(frame, cursor, context);
                this.OptionalVersion1 = __tagVersion1;
            }

            if (this.Version == 2)
            {
                TagVersion2 __TagVersion2 = new TagVersion2();
                __TagVersion2.Decode(frame, cursor, context);
                this.OptionalVersion2 = __TagVersion2;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagVersion1
        {
            private ushort physicalCellId;
            public ushort PhysicalCellId
            {
                get { return physicalCellId; }
                internal set { physicalCellId = value; }
            }
            private ushort earfcn;
            public ushort Earfcn
            {
                get { return earfcn; }
                internal set { earfcn = value; }
            }
            private ushort sfn;
            public ushort SFN
            {
                get { return sfn; }
                internal set { sfn = value; }
            }
            private byte numberOfTxAntennas;
            public byte NumberOfTxAntennas
            {
                get { return numberOfTxAntennas; }
                internal set { numberOfTxAntennas = value; }
            }
            private byte downlinkBandwidth;
            public byte DownlinkBandwidth
            {
                get { return downlinkBandwidth; }
                internal set { downlinkBandwidth = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.PhysicalCellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (this.PhysicalCellId > 503)
                {
                    context.AddRangeFaultWarning("PhysicalCellId", this.PhysicalCellId, "Valid range: 0 .. 503", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                this.Earfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.SFN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (this.SFN > 1023)
                {
                    context.AddRangeFaultWarning("SFN", this.SFN, "Valid range: 0 .. 1023", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                this.NumberOfTxAntennas = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.DownlinkBandwidth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagVersion2
        {
            private ushort physicalCellId;
            public ushort PhysicalCellId
            {
                get { return physicalCellId; }
                internal set { physicalCellId = value; }
            }
            private uint earfcn;
            public uint Earfcn
            {
                get { return earfcn; }
                internal set { earfcn = value; }
            }
            private ushort sfn;
            public ushort SFN
            {
                get { return sfn; }
                internal set { sfn = value; }
            }
            private byte numberOfTxAntennas;
            public byte NumberOfTxAntennas
            {
                get { return numberOfTxAntennas; }
                internal set { numberOfTxAntennas = value; }
            }
            private byte downlinkBandwidth;
            public byte DownlinkBandwidth
            {
                get { return downlinkBandwidth; }
                internal set { downlinkBandwidth = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.PhysicalCellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (this.PhysicalCellId > 503)
                {
                    context.AddRangeFaultWarning("PhysicalCellId", this.PhysicalCellId, "Valid range: 0 .. 503", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                this.Earfcn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.SFN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (this.SFN > 1023)
                {
                    context.AddRangeFaultWarning("SFN", this.SFN, "Valid range: 0 .. 1023", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                this.NumberOfTxAntennas = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.DownlinkBandwidth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
