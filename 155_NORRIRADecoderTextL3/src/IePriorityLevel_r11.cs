namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePriorityLevel_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePriorityLevel_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalpriority.HasValue == true)
            {
                formatData.AddField("priority", ie.Optionalpriority);
            }

            string radioAccessTechnologyChoiceString = string.Empty;
            switch (ie._choice_2)
            {
                case 0:
                    radioAccessTechnologyChoiceString = "utraFDD";
                    break;
                case 1:
                    radioAccessTechnologyChoiceString = "utraTDD";
                    break;
                case 2:
                    radioAccessTechnologyChoiceString = "eutra";
                    break;
                case 3:
                    radioAccessTechnologyChoiceString = "gsm";
                    break;
                default:
                    radioAccessTechnologyChoiceString = @"ERROR Unknown choice";
                    break;
            }

            formatData.AddField("radioAccessTechnology", radioAccessTechnologyChoiceString);
            if (ie.OptionalutraFDD != null)
            {
                string uarfcnItemString = string.Empty;
                if (ie.OptionalutraFDD._sequence_1 != null)
                {
                    formatData.BeginArray(@"utraFDD", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeUARFCN val in ie.OptionalutraFDD._sequence_1)
                    {
                        formatData.BeginArrayItem(uarfcnItemString);
                        formatData.BeginIE("uarfcn", IeUARFCN.GetValueText(val));
                        NORRIRA.Decoder.Text.L3.IeUARFCN.FormatIE(val, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            if (ie.OptionalutraTDD != null)
            {
                string uarfcnItemString = string.Empty;
                if (ie.OptionalutraTDD._sequence_2 != null)
                {
                    formatData.BeginArray(@"utraTDD", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeUARFCN val in ie.OptionalutraTDD._sequence_2)
                    {
                        formatData.BeginArrayItem(uarfcnItemString);
                        formatData.BeginIE("uarfcn", IeUARFCN.GetValueText(val));
                        NORRIRA.Decoder.Text.L3.IeUARFCN.FormatIE(val, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            if (ie.Optionaleutra != null)
            {
                string eutraItemString = string.Empty;
                if (ie.Optionaleutra._sequence_3 != null)
                {
                    formatData.BeginArray(@"eutra", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeEARFCNRange val in ie.Optionaleutra._sequence_3)
                    {
                        formatData.BeginArrayItem(eutraItemString);
                        NORRIRA.Decoder.Text.L3.IeEARFCNRange.FormatIE(val, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            if (ie.Optionalgsmgsm_CellGroup != null)
            {
                formatData.BeginIE("gsm-CellGroup", IeGSM_CellGroup.GetValueText(ie.Optionalgsmgsm_CellGroup));
                NORRIRA.Decoder.Text.L3.IeGSM_CellGroup.FormatIE(ie.Optionalgsmgsm_CellGroup, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePriorityLevel_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePriorityLevel_r11 ie)
        {
            return "PriorityLevel_r11";
        }
    }
}
