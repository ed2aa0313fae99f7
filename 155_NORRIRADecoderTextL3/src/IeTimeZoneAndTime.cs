using System.Linq;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimeZoneAndTime
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeZoneAndTime ie, FormatData formatData, TextDecoderContext context=null)
        {
            formatData.AddField("Date", string.Format("{0:x}{1:x}-{2}-20{3:x}{4:x}", ie.Day_Digit1, ie.Day_Digit2, NORRIRA.Decoder.Text.L3.Tables.TimeZoneAndTime_MonthNamesTable.Lookup((ie.Month_Digit1 * 10) + ie.Month_Digit2), ie.Year_Digit1, ie.Year_Digit2));
            formatData.AddField("Time", string.Format("{0:x}{1:x}:{2:x}{3:x}:{4:x}{5:x}", ie.Hour_Digit1, ie.Hour_Digit2, ie.Minute_Digit1, ie.Minute_Digit2, ie.Second_Digit1, ie.Second_Digit2));
            IeTimeZone.FormatIE(ie.timeZone, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeZoneAndTime ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeZoneAndTime ie)
        {
            return "Time Zone and Time";
        }
    }


}
