namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteMacLogSubpacket_MacDlConfiguration
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacDlConfiguration ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string TaTimerText = string.Empty;
            if (@ie.TaTimer == 65535)
            {
                TaTimerText = @"Infinity";
            }
            else
            {
                TaTimerText = string.Format(@"{0}", @ie.TaTimer);
            }

            formatData.AddField("TA Timer", TaTimerText);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacDlConfiguration ie)
        {
            string retValue = string.Empty;
            return retValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacDlConfiguration ie)
        {
            return "MAC DL Configuration";
        }
    }
}
