namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrameDataEx
    {
        private byte expectedMuxValue;
        private byte actualMuxValue;
        private byte bitErrs;

        public byte expectedMux
        {
            get
            {
                return this.expectedMuxValue;
            }
            internal set
            {
                this.expectedMuxValue = value;
            }
        }

        public byte actualMux
        {
            get
            {
                return this.actualMuxValue;
            }
            internal set
            {
                this.actualMuxValue = value;
            }
        }

        public byte BIT_ERRS
        {
            get
            {
                return this.bitErrs;
            }
            internal set
            {
                this.bitErrs = value;
            }
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.expectedMux = (byte) global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.actualMux = (byte) global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.BIT_ERRS = global::NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
    }
}
