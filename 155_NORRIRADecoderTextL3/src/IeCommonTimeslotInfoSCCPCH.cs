using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonTimeslotInfoSCCPCH
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommonTimeslotInfoSCCPCH ie, FormatData formatData, TextDecoderContext context)
        {
            string enumeratedRow = string.Empty;
            enumeratedRow = string.Format("{0}", SecondInterleavingModeTable.Lookup(ie.secondInterleavingMode));
            formatData.AddField("secondInterleavingMode", enumeratedRow);
            if (ie.Optionaltfci_Coding.HasValue)
            {
                string enumeratedRow1 = string.Empty;
                enumeratedRow1 = string.Format("{0}", TFCI_CodingTable.Lookup(ie.Optionaltfci_Coding.Value));
                formatData.AddField("tfci-Coding", enumeratedRow1);
            }

            string enumeratedRow2 = string.Empty;
            enumeratedRow2 = string.Format("{0}", PuncturingLimitTable.Lookup(ie.puncturingLimit));
            formatData.AddField("puncturingLimit", enumeratedRow2);
            if (ie.OptionalrepetitionPeriodLengthAndOffset != null)
            {
                formatData.BeginIE("repetitionPeriodLengthAndOffset", IeRepetitionPeriodLengthAndOffset.GetValueText(ie.OptionalrepetitionPeriodLengthAndOffset));
                IeRepetitionPeriodLengthAndOffset.FormatIE(ie.OptionalrepetitionPeriodLengthAndOffset, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommonTimeslotInfoSCCPCH ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommonTimeslotInfoSCCPCH ie)
        {
            return "CommonTimeslotInfoSCCPCH";
        }
    }
}
