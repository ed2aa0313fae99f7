namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGeran_SecurityCapability
    {
        public byte Length { get; internal set; }

        public IeGeran_SecurityCapability_ValuePart valuePart { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
            int spareBit = 8 - this.Length % 8 + 256;
            FrameCursorPair valueFrameCursorPair = Utility.CopyAndZeroPadDataFrame(frame, cursor, (int)this.Length, spareBit);
            IeGeran_SecurityCapability_ValuePart valuePart = new IeGeran_SecurityCapability_ValuePart();
            valuePart.Decode(valueFrameCursorPair.Frame, valueFrameCursorPair.Cursor, context);
            this.valuePart = valuePart;
        }
    }
}
