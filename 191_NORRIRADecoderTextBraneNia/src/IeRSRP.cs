namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRSRP
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRSRP ie, FormatData formatData, TextDecoderContext context)
        {
            string sValue = string.Empty;
            if (ie.RSRP != (-128 ))
            {
                sValue = string.Format("{0} dBm", ((int)(ie.RSRP - 141)));
            }
            else
            {
                sValue = "NO_MEASUREMENT";
            }
            formatData.AddField("RSRP", sValue, new object[0]);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRSRP ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRSRP ie)
        {
            return "RSRP";
        }
    }
}
