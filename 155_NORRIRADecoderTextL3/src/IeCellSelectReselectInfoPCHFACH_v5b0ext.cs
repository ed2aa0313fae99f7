using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellSelectReselectInfoPCHFACH_v5b0ext
    {
        public static void FormatIE(this Messages.L3.IeCellSelectReselectInfoPCHFACH_v5b0ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalq_Hyst_l_S_PCH != null)
            {
                formatData.BeginIE("q-Hyst-l-S-PCH", IeQ_Hyst_S_Fine.GetValueText(ie.Optionalq_Hyst_l_S_PCH));
                IeQ_Hyst_S_Fine.FormatIE(ie.Optionalq_Hyst_l_S_PCH, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalq_Hyst_l_S_FACH != null)
            {
                formatData.BeginIE("q-Hyst-l-S-FACH", IeQ_Hyst_S_Fine.GetValueText(ie.Optionalq_Hyst_l_S_FACH));
                IeQ_Hyst_S_Fine.FormatIE(ie.Optionalq_Hyst_l_S_FACH, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalq_Hyst_2_S_PCH != null)
            {
                formatData.BeginIE("q-Hyst-2-S-PCH", IeQ_Hyst_S_Fine.GetValueText(ie.Optionalq_Hyst_2_S_PCH));
                IeQ_Hyst_S_Fine.FormatIE(ie.Optionalq_Hyst_2_S_PCH, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalq_Hyst_2_S_FACH != null)
            {
                formatData.BeginIE("q-Hyst-2-S-FACH", IeQ_Hyst_S_Fine.GetValueText(ie.Optionalq_Hyst_2_S_FACH));
                IeQ_Hyst_S_Fine.FormatIE(ie.Optionalq_Hyst_2_S_FACH, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalt_Reselection_S_PCH != null)
            {
                formatData.BeginIE("t-Reselection-S-PCH", IeT_Reselection_S.GetValueText(ie.Optionalt_Reselection_S_PCH));
                IeT_Reselection_S.FormatIE(ie.Optionalt_Reselection_S_PCH, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalt_Reselection_S_FACH != null)
            {
                formatData.BeginIE("t-Reselection-S-FACH", IeT_Reselection_S_Fine.GetValueText(ie.Optionalt_Reselection_S_FACH));
                IeT_Reselection_S_Fine.FormatIE(ie.Optionalt_Reselection_S_FACH, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeCellSelectReselectInfoPCHFACH_v5b0ext ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeCellSelectReselectInfoPCHFACH_v5b0ext ie)
        {
            return "CellSelectReselectInfoPCHFACH_v5b0ext";
        }
    }
}
