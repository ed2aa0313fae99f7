namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// NORRIRA.Decoder.Text.Norvelio.IePlmnGalsaren.cs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePlmnGalsaren
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <param name="formatData">formatData.</param>
        /// <param name="context">context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IePlmnGalsaren ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IePlmnGalsaren ie)
        {
            string valueText = string.Empty;
            if (255 != ie.GalsarenDigit1)
            {
                valueText = string.Format("{0}-{1}-{2}", ie.GalsarenDigit1, ie.GalsarenDigit2, ie.GalsarenDigit3);
            }
            else
            {
                valueText = "No Value";
            }

            return valueText;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Datang.IePlmnGalsaren ie)
        {
            return "PlmnGalsaren";
        }
    }
}
