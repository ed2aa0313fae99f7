namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpMacHsCurrentPower
    {
        private SByte txPower;

        public SByte TxPower
        {
            get
            {
                return this.txPower;
            }

            internal set
            {
                this.txPower = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.TxPower = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
    }
}
