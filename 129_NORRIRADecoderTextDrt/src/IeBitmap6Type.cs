namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    /// <summary>
    /// Implementation of IeBitmap6Type. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBitmap6Type
    {
        /// <summary>
        /// Format IeBitmap6Type to log.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeBitmap6Type ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Bitmap6", string.Format("{0}", ie.Bitmap6));
        }

        /// <summary>
        /// Get the value text of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the value text of IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeBitmap6Type ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeBitmap6Type ie)
        {
            return "IeBitmap6Type";
        }
    }
}
