using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqReportCriteria
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqReportCriteria ie, FormatData formatData, TextDecoderContext context)
        {
            string strValue = "";
            if (ie._choice_2 == 0)
                strValue = "intraFreqReportingCriteria";
            else if (ie._choice_2 == 1)
                strValue = "interFreqReportingCriteria";
            else if (ie._choice_2 == 2)
                strValue = "periodicalReportingCriteria";
            else if (ie._choice_2 == 3)
                strValue = "noReporting";
            else
                strValue = "ERROR Unknown choice";
            formatData.AddField("InterFreqReportCriteria", strValue);
            if (ie.OptionalintraFreqReportingCriteria != null)
            {
                formatData.BeginIE("intraFreqReportingCriteria", ie.OptionalintraFreqReportingCriteria.GetValueText());
                ie.OptionalintraFreqReportingCriteria.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalinterFreqReportingCriteria != null)
            {
                formatData.BeginIE("interFreqReportingCriteria", ie.OptionalinterFreqReportingCriteria.GetValueText());
                ie.OptionalinterFreqReportingCriteria.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalperiodicalReportingCriteria != null)
            {
                formatData.BeginIE("periodicalReportingCriteria", ie.OptionalperiodicalReportingCriteria.GetValueText());
                ie.OptionalperiodicalReportingCriteria.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnoReporting != null)
            {
                formatData.BeginIE("noReporting", ie.OptionalnoReporting.GetValueText());
                ie.OptionalnoReporting.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqReportCriteria ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqReportCriteria ie)
        {
            return "InterFreqReportCriteria";
        }
    }
}
