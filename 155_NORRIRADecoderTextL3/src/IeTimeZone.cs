using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimeZone
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeZone ie, FormatData formatData, TextDecoderContext context=null)
        {
            string strValue = string.Empty;
            if ((ie.Digit1 == 0) && (ie.Digit2 == 0))
            {
                strValue =  "GMT";
            }
            else if (ie.Sign == 0)
            {
                strValue =  string.Format("GMT +{0:X}{1:X}/4 hours", ie.Digit1, ie.Digit2);
            }
            else
            {
                strValue =  string.Format("GMT -{0:X}{1:X}/4 hours", ie.Digit1, ie.Digit2);
            }
            formatData.AddField("Time zone",strValue);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeZone ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeZone ie)
        {
            return "Time Zone";
        }
    }


}
