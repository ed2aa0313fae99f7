namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBitmap12Type
    {
        /// <summary>
        /// Format IE - Bitmap12
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeBitmap12Type ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Sub-Burst Control Bitmap", string.Format("0x{0:X}", ie.Bitmap12));
        }
        
        /// <summary>
        /// Get IE - Bitmap12 value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeBitmap12Type ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - Bitmap12 name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeBitmap12Type ie)
        {
            return "Bitmap12";
        }        
    }
}
