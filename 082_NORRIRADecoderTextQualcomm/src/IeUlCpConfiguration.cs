namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;

    #region Formatting
    /// <summary>
    /// IeUlCpConfiguration
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlCpConfiguration
    {
        /// <summary>
        /// Format IeUlCpConfiguration
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeUlCpConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("UlCp", string.Format("{0} = {1}", ie.UlCp, Tables.UlCpValuesTable.Lookup(ie.UlCp)));
        }

        /// <summary>
        /// Return the value text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeUlCpConfiguration ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Return the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeUlCpConfiguration ie)
        {
            return "UL CP Configuration";
        }
    }
    #endregion
}
