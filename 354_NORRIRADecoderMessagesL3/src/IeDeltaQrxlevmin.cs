namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDeltaQrxlevmin
    {
        public sbyte DeltaQrxlevmin { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DeltaQrxlevmin = (sbyte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) - 2);
        }
    }
}
