namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLlcPduContainer
    {
        public byte Length
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit PduContents
        {
            get;
            internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit iE_HexString_8bit = new NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
            iE_HexString_8bit.Decode(frame, cursor, context, (int)this.Length);
            this.PduContents = iE_HexString_8bit;
        }
    }
}
