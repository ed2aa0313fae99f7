namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRSRQ
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRSRQ ie, FormatData formatData, TextDecoderContext context)
        {
            string sValue = string.Empty;
            if (ie.RSRQ == (-128))
            {
                sValue = "NO_MEASUREMENT";
            }
            else
            {
                sValue = string.Format("{0} q18n84", ((double)((ie.RSRQ - 40) / 2.0)));
            }
            formatData.AddField("RSRQ", sValue, new object[0]);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRSRQ ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRSRQ ie)
        {
            return "RSRQ";
        }
    }
}
