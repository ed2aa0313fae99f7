namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeHSDSCH_physical_layer_category_extension.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHSDSCH_physical_layer_category_extension
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IeHSDSCH_physical_layer_category_extension ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this Ies.IeHSDSCH_physical_layer_category_extension ie)
        {
            var tmpStr = string.Empty;
            tmpStr = string.Format("{0}", ie.HSDSCH_physical_layer_category_extension);
            return tmpStr;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IeHSDSCH_physical_layer_category_extension ie)
        {
            return "HSDSCH_physical_layer_category_extension";
        }
    }
}
