namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePhyChannelHsPDSCH_DLDescription
    {
        private byte? qamEnabled64;

        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE empty;

        public byte? OptionalQAMEnabled64
        {
            get
            {
                return this.qamEnabled64;
            }

            internal set
            {
                this.qamEnabled64 = value;
            }
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalempty
        {
            get
            {
                return this.empty;
            }

            internal set
            {
                this.empty = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (cursor.BitsLeft >= 8)
            {
                this.OptionalQAMEnabled64 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            else
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE dummy;
                dummy = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                dummy.Decode(frame, cursor, context);
                this.Optionalempty = dummy;
            }
        }
    }
}
