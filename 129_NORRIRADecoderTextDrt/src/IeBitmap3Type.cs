namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBitmap3Type
    {
        /// <summary>
        /// Format IE - Bitmap3
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeBitmap3Type ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Control Field Bitmap", string.Format("0x{0:X}", ie.Bitmap3));
        }
        
        /// <summary>
        /// Get IE - Bitmap3 value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeBitmap3Type ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - Bitmap3 name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeBitmap3Type ie)
        {
            return "Bitmap3";
        }        
    }
}
