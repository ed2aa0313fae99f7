namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteGrantManagerDedicatedPuschConfiguration
    {
        private byte deltaOffsetAckIndex;
        private byte deltaOffsetCqiIndex;
        private byte deltaOffsetRiIndex;

        public byte DeltaOffsetAckIndex
        {
            get
            {
                return this.deltaOffsetAckIndex;
            }

            internal set
            {
                this.deltaOffsetAckIndex = value;
            }
        }

        public byte DeltaOffsetCqiIndex
        {
            get
            {
                return this.deltaOffsetCqiIndex;
            }

            internal set
            {
                this.deltaOffsetCqiIndex = value;
            }
        }

        public byte DeltaOffsetRiIndex
        {
            get
            {
                return this.deltaOffsetRiIndex;
            }

            internal set
            {
                this.deltaOffsetRiIndex = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.DeltaOffsetAckIndex = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.DeltaOffsetCqiIndex = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.DeltaOffsetRiIndex = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }

        public IeLteGrantManagerDedicatedPuschConfiguration()
        {
        }
    }
}
