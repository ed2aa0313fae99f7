using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE Fallback_R99_PRACH_info_IEs
    /// 3GPP 25.331 section 10.3.10.9
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFallback_R99_PRACH_info_IEs
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeFallback_R99_PRACH_info_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string s = string.Empty;
            if (ie.cCCH_Fallback == 0)
            {
                s = "False";
            }
            else
            {
                s = "True";
            }
            formatData.AddField("cCCH-Fallback", s);
            s = string.Empty;
            if (ie.dCCH_Fallback == 0)
            {
                s = "False";
            }
            else
            {
                s = "True";
            }
            formatData.AddField("dCCH-Fallback", s);
        }

        /// <summary>
        /// Returns a string representation of the IE value
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of the IE value</returns>
        public static string GetValueText(this Messages.L3.IeFallback_R99_PRACH_info_IEs ie)
        {
            string s = string.Empty;
            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeFallback_R99_PRACH_info_IEs ie)
        {
            return "Fallback_R99_PRACH_info_IEs";
        }
        #endregion
    }
}
