using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedCellInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedCellInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string tmp__AC9A1 = string.Empty;
            if (ie._choice_2 == 0)
            {
                tmp__AC9A1 = "loggedUTRACellInfo";
            }
            else if (ie._choice_2 == 1)
            {
                tmp__AC9A1 = "loggedEUTRACellInfo";
            }
            else if (ie._choice_2 == 2)
            {
                tmp__AC9A1 = "loggedGSMCellInfo";
            }
            else
            {
                tmp__AC9A1 = "ERROR Unknown choice";
            }

            formatData.AddField("LoggedCellInfo", tmp__AC9A1);
            if (ie.OptionalloggedUTRACellInfo != null)
            {
                formatData.BeginIE("loggedUTRACellInfo", IeLoggedUTRACellInfo.GetValueText(ie.OptionalloggedUTRACellInfo));
                IeLoggedUTRACellInfo.FormatIE(ie.OptionalloggedUTRACellInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalloggedEUTRACellInfo != null)
            {
                formatData.BeginIE("loggedEUTRACellInfo", IeLoggedEUTRACellInfo.GetValueText(ie.OptionalloggedEUTRACellInfo));
                IeLoggedEUTRACellInfo.FormatIE(ie.OptionalloggedEUTRACellInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalloggedGSMCellInfo != null)
            {
                formatData.BeginIE("loggedGSMCellInfo", IeLoggedGSMCellInfo.GetValueText(ie.OptionalloggedGSMCellInfo));
                IeLoggedGSMCellInfo.FormatIE(ie.OptionalloggedGSMCellInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedCellInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedCellInfo ie)
        {
            return "LoggedCellInfo";
        }
    }
}
