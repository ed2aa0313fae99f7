namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Messages.Cdma;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBCD_UTC_Time
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeBCD_UTC_Time ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            formatData.AddField("YEAR", string.Format("{0:d2} (low) : {1:d2} (high)", ie.YEAR, ie.YEAR_, ie.YEAR, ie.YEAR_), new object[0]);
            formatData.AddField("MONTH", string.Format("{0:d2} (low) : {1:d2} (high)", ie.MONTH, ie.MONTH_, ie.MONTH, ie.MONTH_), new object[0]);
            formatData.AddField("DAY", string.Format("{0:d2} (low) : {1:d2} (high)", ie.DAY, ie.DAY_, ie.DAY, ie.DAY_), new object[0]);
            formatData.AddField("HOURS", string.Format("{0:d2} (low) : {1:d2} (high)", ie.HOURS, ie.HOURS_, ie.HOURS, ie.HOURS_), new object[0]);
            formatData.AddField("MINUTES", string.Format("{0:d2} (low) : {1:d2} (high)", ie.MINUTES, ie.MINUTES_, ie.MINUTES, ie.MINUTES_), new object[0]);
            formatData.AddField("SECONDS", string.Format("{0:d2} (low) : {1:d2} (high)", ie.SECONDS, ie.SECONDS_, ie.SECONDS, ie.SECONDS_), new object[0]);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeBCD_UTC_Time ie) {return string.Empty; }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeBCD_UTC_Time ie) {return "BCD_UTC_Time"; }
    }
}
