namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DPCCH_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DPCCH_Info ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("e-DPCCH-DPCCH-PowerOffset", IeE_DPCCH_DPCCH_PowerOffset.GetValueText(ie.e_DPCCH_DPCCH_PowerOffset));
            NORRIRA.Decoder.Text.L3.IeE_DPCCH_DPCCH_PowerOffset.FormatIE(ie.e_DPCCH_DPCCH_PowerOffset, formatData, context);
            formatData.EndIE();
            string happyBit_DelayConditionText = string.Empty;
            happyBit_DelayConditionText = string.Format(@"{0}", HappyBit_DelayConditionTable.Lookup(ie.happyBit_DelayCondition));
            formatData.AddField("happyBit-DelayCondition", happyBit_DelayConditionText);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DPCCH_Info ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DPCCH_Info ie)
        {
            return "E_DPCCH_Info";
        }
    }
}
