using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeServing_HSDSCH_CellInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeServing_HSDSCH_CellInformation ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaldeltaACK != null)
            {
                formatData.BeginIE("deltaACK", IeDeltaACK.GetValueText(ie.OptionaldeltaACK));
                IeDeltaACK.FormatIE(ie.OptionaldeltaACK, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaldeltaNACK != null)
            {
                formatData.BeginIE("deltaNACK", IeDeltaNACK.GetValueText(ie.OptionaldeltaNACK));
                IeDeltaNACK.FormatIE(ie.OptionaldeltaNACK, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("harq-Preamble-Mode", IeHARQ_Preamble_Mode.GetValueText(ie.harq_Preamble_Mode));
            IeHARQ_Preamble_Mode.FormatIE(ie.harq_Preamble_Mode, formatData, context);
            formatData.EndIE();

            if (ie.OptionalprimaryCPICH_Info != null)
            {
                formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.OptionalprimaryCPICH_Info));
                IePrimaryCPICH_Info.FormatIE(ie.OptionalprimaryCPICH_Info, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_hspdsch_Information != null)
            {
                formatData.BeginIE("dl-hspdsch-Information", IeDL_HSPDSCH_Information.GetValueText(ie.Optionaldl_hspdsch_Information));
                IeDL_HSPDSCH_Information.FormatIE(ie.Optionaldl_hspdsch_Information, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalharqInfo != null)
            {
                formatData.BeginIE("harqInfo", IeHARQ_Info.GetValueText(ie.OptionalharqInfo));
                IeHARQ_Info.FormatIE(ie.OptionalharqInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalmac_hsResetIndicator != null) // Dummy IE
            {
                formatData.BeginIE("mac-hsResetIndicator: true", IeDummyIE.GetValueText(ie.Optionalmac_hsResetIndicator));
                IeDummyIE.FormatIE(ie.Optionalmac_hsResetIndicator, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeServing_HSDSCH_CellInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeServing_HSDSCH_CellInformation ie)
        {
            return "Serving_HSDSCH_CellInformation";
        }
    }
}
