using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_HSPDSCH_TS_Configuration
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration ie, FormatData formatData, TextDecoderContext context)
        {
            string text = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("DL-HSPDSCH-TS-Configuration", string.Empty);
                foreach (var __item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(text);
                    formatData.BeginIE("timeslot", IeTimeslotNumber.GetValueText(__item.timeslot));
                    IeTimeslotNumber.FormatIE(__item.timeslot, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType_DL.GetValueText(__item.midambleShiftAndBurstType));
                    IeMidambleShiftAndBurstType_DL.FormatIE(__item.midambleShiftAndBurstType, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration ie)
        {
            return "DL_HSPDSCH_TS_Configuration";
        }
    }
}
