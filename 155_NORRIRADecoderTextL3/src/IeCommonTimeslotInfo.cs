using System.CodeDom.Compiler;
using System.Text;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonTimeslotInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommonTimeslotInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string value;
            string tempString;
            value = string.Empty;
            value = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.SecondInterleavingModeTable.Lookup(ie.secondInterleavingMode));
            formatData.AddField("secondInterleavingMode", value);
            if(ie.Optionaltfci_Coding != null)
            {
                tempString = string.Empty;
                tempString = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TFCI_CodingTable.Lookup(ie.Optionaltfci_Coding.Value));
                formatData.AddField("tfci-Coding", tempString);
            }
            value = string.Empty;
            value = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.PuncturingLimitTable.Lookup(ie.puncturingLimit));
            formatData.AddField("puncturingLimit", value);
            if(ie.OptionalrepetitionPeriodAndLength != null)
            {
                formatData.BeginIE("repetitionPeriodAndLength", IeRepetitionPeriodAndLength.GetValueText(ie.OptionalrepetitionPeriodAndLength));
                NORRIRA.Decoder.Text.L3.IeRepetitionPeriodAndLength.FormatIE(ie.OptionalrepetitionPeriodAndLength, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommonTimeslotInfo ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommonTimeslotInfo ie)
        {
            return "CommonTimeslotInfo";
        }
    }
}
