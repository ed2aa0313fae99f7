namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// NORRIRA.Decoder.Text.Norvelio.IeRbInfo.cs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRbInfo
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <param name="formatData">formatData.</param>
        /// <param name="context">context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeRbInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RbId", ie.RbId);
            formatData.AddField("UserId", ie.UserId);
            formatData.AddField("RlcDirection", ie.RlcDirection);
            formatData.BeginIE(IeRbInfoUl.GetName(ie.RbInfoUl), IeRbInfoUl.GetValueText(ie.RbInfoUl));
            IeRbInfoUl.FormatIE(ie.RbInfoUl, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeRbInfoDl.GetName(ie.RbInfoDl), IeRbInfoDl.GetValueText(ie.RbInfoDl));
            IeRbInfoDl.FormatIE(ie.RbInfoDl, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeRbInfo ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeRbInfo ie)
        {
            return "RbInfo";
        }
    }
}
