namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualityReportingQuantity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeQualityReportingQuantity ie, FormatData formatData, TextDecoderContext context)
        {
            String str = String.Empty;
            if (ie.dl_TransChBLER == 0)
            {
                str = "False";
            }
            else
            {
                str = "True";
            }
            formatData.AddField("dl-TransChBLER", str);

            if (ie.Optionalbler_dl_TransChIdList != null)
            {
                formatData.BeginIE("bler-dl-TransChIdList", IeBLER_TransChIdList.GetValueText(ie.Optionalbler_dl_TransChIdList));
                IeBLER_TransChIdList.FormatIE(ie.Optionalbler_dl_TransChIdList, formatData, context);
                formatData.EndIE();
            }

            String _choice_2 = String.Empty;
            if (ie._choice_2 == 0)
            {
                _choice_2 = "fdd";
            }
            else
            if (ie._choice_2 == 1)
            {
                _choice_2 = "tdd";
            }
            else
            {
                _choice_2 = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", _choice_2);

            if (ie.Optionalfdd != null)
            {
            }

            if (ie.Optionaltdd != null)
            {
                if (ie.Optionaltdd.Optionalsir_TFCS_List != null)
                {
                    formatData.BeginIE("sir-TFCS-List", IeSIR_TFCS_List.GetValueText(ie.Optionaltdd.Optionalsir_TFCS_List));
                    IeSIR_TFCS_List.FormatIE(ie.Optionaltdd.Optionalsir_TFCS_List, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeQualityReportingQuantity ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeQualityReportingQuantity ie)
        {
            return "QualityReportingQuantity";
        }
    }
}
