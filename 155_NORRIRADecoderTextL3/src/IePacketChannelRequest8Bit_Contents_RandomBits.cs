namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 11.2.5 Packet Channel Request (8 bit)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketChannelRequest8Bit_Contents_RandomBits
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketChannelRequest8Bit_Contents_RandomBits ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Random Bits", ie.randomBits);
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketChannelRequest8Bit_Contents_RandomBits ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketChannelRequest8Bit_Contents_RandomBits ie)
        {
            return "PacketChannelRequest8Bit_Contents_RandomBits";
        }

    }
}
