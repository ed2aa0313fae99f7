namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInitialDirectTransfer_v860ext_IEs
    {
        public static void FormatIE(this Messages.L3.IeInitialDirectTransfer_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            #pragma warning disable 162
            if (ie.OptionalsupportOfCSG != null)
            {
                formatData.BeginIE("supportOfCSG: true", ie.OptionalsupportOfCSG.GetValueText());
                ie.OptionalsupportOfCSG.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #pragma warning restore 162
        }

        public static string GetValueText(this Messages.L3.IeInitialDirectTransfer_v860ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeInitialDirectTransfer_v860ext_IEs ie)
        {
            return "InitialDirectTransfer_v860ext_IEs";
        }
    }
}
