using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommRxPartialRlpPacketInfo
    {
        /// <summary>
        /// Writes the text to formatData
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRxPartialRlpPacketInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ChannelRate", string.Format("{0} ({1})", ie.ChannelRate, QualcommRxRlpChannelRateTable.Lookup(ie.ChannelRate)));
            formatData.AddField("ChannelType", string.Format("{0} ({1})", ie.ChannelType, QualcommRlpRxChannelTypeTable.Lookup(ie.ChannelType)));
            formatData.AddField("PacketLength", ie.PacketLength);
        }

        /// <summary>
        /// Gets a value text
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRxPartialRlpPacketInfo ie)
        {
            return string.Empty;
        }
        static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRxPartialRlpPacketInfo ie)
        {
            return "Partial Packet Info for FL HDRMAC5 Reserved Pilots";
        }
    }
}
