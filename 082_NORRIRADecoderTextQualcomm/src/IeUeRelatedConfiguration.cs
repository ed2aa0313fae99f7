namespace NORRIRA.Decoder.Text.Qualcomm
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.Qualcomm;
    using global::NORRIRA.Decoder.Text.Internal;
    using global::NORRIRA.Decoder.Text.Qualcomm.Tables;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUeRelatedConfiguration
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeUeRelatedConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            #region Fields
            formatData.AddField(@"C-RNTI", ie.Crnti);
            #endregion Fields
        }
        
        
        /// <summary>
        /// Gets this instance of <see cref="IeUeRelatedConfiguration"/> value as string.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IeUeRelatedConfiguration"/>.</param>
        /// <returns>The value as string.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeUeRelatedConfiguration ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name of <see cref="IeUeRelatedConfiguration"/> type.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IeUeRelatedConfiguration"/>.</param>
        /// <returns>The name of information element formatted as string.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeUeRelatedConfiguration ie)
        {
            return @"UE Related Configuration";
        }
    }
}
