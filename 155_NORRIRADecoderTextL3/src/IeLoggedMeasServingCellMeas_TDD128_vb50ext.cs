namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasServingCellMeas_TDD128_vb50ext
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeLoggedMeasServingCellMeas_TDD128_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalplmnIdentity != null)
            {
                formatData.BeginIE("plmnIdentity", IePLMN_Identity.GetValueText(ie.OptionalplmnIdentity));
                IePLMN_Identity.FormatIE(ie.OptionalplmnIdentity, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeLoggedMeasServingCellMeas_TDD128_vb50ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeLoggedMeasServingCellMeas_TDD128_vb50ext ie)
        {
            return "LoggedMeasServingCellMeas_TDD128_vb50ext";
        }
    }
}
