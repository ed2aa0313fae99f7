namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeF_TPICH_InfoOtherCell
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeF_TPICH_InfoOtherCell ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));
            IePrimaryCPICH_Info.FormatIE(ie.primaryCPICH_Info, formatData, context);
            formatData.EndIE();
            string fieldValue = string.Empty;
            if (ie._choice_2 == 0)
            {
                fieldValue = "f-tpich-Information";
            }
            else if (ie._choice_2 == 1)
            {
                fieldValue = "releaseIndicator";
            }
            else
            {
                fieldValue = "ERROR Unknown choice";
            }
            formatData.AddField("f-tpich-Info", fieldValue);

            if (ie.Optionalf_tpich_Information != null)
            {
                formatData.BeginIE("f-tpich-Information", IeF_TPICH_Information.GetValueText(ie.Optionalf_tpich_Information));
                IeF_TPICH_Information.FormatIE(ie.Optionalf_tpich_Information, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeF_TPICH_InfoOtherCell ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeF_TPICH_InfoOtherCell ie)
        {
            return "F_TPICH_InfoOtherCell";
        }
    }
}
