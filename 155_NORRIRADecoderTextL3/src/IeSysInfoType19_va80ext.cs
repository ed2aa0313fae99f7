using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE SysInfoType19_va80ext
    /// 3GPP 25.331 section 10.2.48.8.19a
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType19_va80ext
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeSysInfoType19_va80ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmultipleEutraFrequencyInfoList != null)
            {
                formatData.BeginIE("multipleEutraFrequencyInfoList", NORRIRA.Decoder.Text.L3.IeMultipleEUTRAFrequencyInfoList.GetValueText( ie.OptionalmultipleEutraFrequencyInfoList) );
                NORRIRA.Decoder.Text.L3.IeMultipleEUTRAFrequencyInfoList.FormatIE( ie.OptionalmultipleEutraFrequencyInfoList, formatData, context );
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns a string representation of the IE value
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of the IE value</returns>
        public static string GetValueText(this Messages.L3.IeSysInfoType19_va80ext ie)
        {
            string s = String.Empty;
            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeSysInfoType19_va80ext ie)
        {
            return "SysInfoType19_va80ext";
        }
        #endregion
    }
}
