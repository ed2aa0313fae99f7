using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrRtd12Struct
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRrRtd12Struct ie, FormatData formatData, TextDecoderContext context)
        {
            string Text;
            if ((ie.Rtd != null)) { formatData.BeginArray("RTD", string.Empty); foreach (var item in ie.Rtd) { Text = string.Format("{0}", item); formatData.BeginArrayItem(Text); formatData.EndArrayItem(); }  formatData.EndArray(); }
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRrRtd12Struct ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRrRtd12Struct ie)
        {
            return "RrRtd12Struct";
        }
        #endregion
    }
}
