namespace NORRIRA.Decoder.Text.Qualcomm
{
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_MacDFlow_AdditionalInfo2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_MacDFlow_AdditionalInfo2 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
//----------Beginning of handwritten code region-----------
//----------End of handwritten code region-----------
            formatData.AddField("RlcId", (ie.RlcId));
            formatData.AddField("ChanType", string.Format("{0}({1})", ie.ChanType, global::NORRIRA.Decoder.Text.Qualcomm.Tables.Q_MacDFlow_ChannelTypeTable.Lookup(ie.ChanType)));
            formatData.AddField("ChanMode", string.Format("{0}({1})", ie.ChanMode, global::NORRIRA.Decoder.Text.Qualcomm.Tables.Q_MacDFlow_ChannelModeTable.Lookup(ie.ChanMode)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_MacDFlow_AdditionalInfo2 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_MacDFlow_AdditionalInfo2 ie)
        {
            return "Q_MacDFlow_AdditionalInfo2";
        }
    }
}
