using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// IePUSCH_ConfigDedicated text formatting class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_ConfigDedicated
    {
        #region Public Methods

        /// <summary>
        /// Formats the IEs into textual form.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <param name="formatData">The formatted data.</param>
        /// <param name="context">The TEXT decoder context.</param>
        public static void FormatIE(
             this NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigDedicated ie, FormatData formatData, TextDecoderContext context)
        {
            // Decode the IE: IePUSCH_ConfigDedicated
            formatData.AddField(
                EncryptedStrings.Get("", 35820), ie.betaOffset_ACK_Index);
            formatData.AddField(
                EncryptedStrings.Get("", 40570), ie.betaOffset_RI_Index);
            formatData.AddField(
                EncryptedStrings.Get("", 19207), ie.betaOffset_CQI_Index);
        }

        /// <summary>
        /// Gets the value of the field from the IE.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <returns>The string which represents the value of IE.</returns>
        public static string GetValueText(
             this NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigDedicated ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the field from the IE.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <returns>The string which represents the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigDedicated ie)
        {
            return EncryptedStrings.Get("", 19443);
        }

        #endregion
    }
}
