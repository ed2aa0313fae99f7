namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_RL_InfoNewSecServingCell
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoNewSecServingCell ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("e-AGCH-Information", IeE_AGCH_Information.GetValueText(ie.e_AGCH_Information));
            IeE_AGCH_Information.FormatIE(ie.e_AGCH_Information, formatData, context);
            formatData.EndIE();
            if (ie.Optionale_HICH_Information != null)
            {
                formatData.BeginIE("e-HICH-Information", IeE_HICH_Information.GetValueText(ie.Optionale_HICH_Information));
                IeE_HICH_Information.FormatIE(ie.Optionale_HICH_Information, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_RGCH_Info != null)
            {
                string fieldValue = string.Empty;
                if (ie.Optionale_RGCH_Info._choice_2 == 0)
                {
                    fieldValue = "e-RGCH-Information";
                }
                else if (ie.Optionale_RGCH_Info._choice_2 == 1)
                {
                    fieldValue = "releaseIndicator";
                }
                else
                {
                    fieldValue = "ERROR Unknown choice";
                }
                formatData.AddField("e-RGCH-Info", fieldValue);

                if (ie.Optionale_RGCH_Info.Optionale_RGCH_Information != null)
                {
                    formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information.GetValueText(ie.Optionale_RGCH_Info.Optionale_RGCH_Information));
                    IeE_RGCH_Information.FormatIE(ie.Optionale_RGCH_Info.Optionale_RGCH_Information, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoNewSecServingCell ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoNewSecServingCell ie)
        {
            return "E_DCH_RL_InfoNewSecServingCell";
        }
    }
}
