namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDownlinkTargetSir
    {
        private byte targetSir_raw;

        // Raw data of TargetSir.
        // Valid values are 10 to 50. Unit is 0.5dB.
        public byte TargetSir_raw { get { return targetSir_raw; } internal set { targetSir_raw = value; } }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TargetSir_raw = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
