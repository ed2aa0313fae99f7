namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeServing_HSDSCH_CellInformation_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeServing_HSDSCH_CellInformation_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaldeltaACK != null)
            {
                formatData.BeginIE("deltaACK", IeDeltaACK_r11.GetValueText(ie.OptionaldeltaACK));
                IeDeltaACK_r11.FormatIE(ie.OptionaldeltaACK, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaldeltaNACK != null)
            {
                formatData.BeginIE("deltaNACK", IeDeltaNACK_r11.GetValueText(ie.OptionaldeltaNACK));
                IeDeltaNACK_r11.FormatIE(ie.OptionaldeltaNACK, formatData, context);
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
                formatData.BeginIE("dl-hspdsch-Information", IeDL_HSPDSCH_Information_r11.GetValueText(ie.Optionaldl_hspdsch_Information));
                IeDL_HSPDSCH_Information_r11.FormatIE(ie.Optionaldl_hspdsch_Information, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalharqInfo != null)
            {
                formatData.BeginIE("harqInfo", IeHARQ_Info_r11.GetValueText(ie.OptionalharqInfo));
                IeHARQ_Info_r11.FormatIE(ie.OptionalharqInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalmac_hsResetIndicator != null)
            {
                formatData.BeginIE("mac-hsResetIndicator: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalmac_hsResetIndicator));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalmac_hsResetIndicator, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalmac_hsResetIndicator_assisting != null)
            {
                formatData.BeginIE("mac-hsResetIndicator-assisting: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalmac_hsResetIndicator_assisting));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalmac_hsResetIndicator_assisting, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeServing_HSDSCH_CellInformation_r11 ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeServing_HSDSCH_CellInformation_r11 ie)
        {
            return "Serving_HSDSCH_CellInformation_r11";
        }
    }
}
