namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Returns IE values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_PUCH_TS_Slots
    {
        /// <summary>
        /// Adds the IE fields to the format data
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_PUCH_TS_Slots ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ts-Number", ie.ts_Number);
            formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType_EDCH.GetValueText(ie.midambleShiftAndBurstType));
            IeMidambleShiftAndBurstType_EDCH.FormatIE(ie.midambleShiftAndBurstType, formatData,context);
            formatData.EndIE();
        }

        /// <summary>
        /// Return the IE value
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_PUCH_TS_Slots ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Return the IE name
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_PUCH_TS_Slots ie)
        {
            return "E_PUCH_TS_Slots";
        }
    }
}
