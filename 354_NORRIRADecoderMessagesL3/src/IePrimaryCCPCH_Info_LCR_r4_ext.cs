namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePrimaryCCPCH_Info_LCR_r4_ext
    {
        // Names of the values of tstd_Indicator (BOOLEAN) (ASN.1 order) that 155's text formatter compares it with.
        public static class Enumtstd_Indicator { public const byte @False = 0, @True = 1; }
        public byte tstd_Indicator { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            tstd_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
