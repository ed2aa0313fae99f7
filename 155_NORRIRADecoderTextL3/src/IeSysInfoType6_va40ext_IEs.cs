using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE SysInfoType6_va40ext_IEs
    /// 3GPP 25.331 section 10.2.48.8.6a.cf
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType6_va40ext_IEs
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeSysInfoType6_va40ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string s;
            if (ie.OptionalfrequencyBandIndicator3.HasValue)
            {
                s = String.Empty;
                s = string.Format("{0}", Decoder.Text.L3.Tables.RadioFrequencyBandFDD3Table.Lookup(ie.OptionalfrequencyBandIndicator3.Value));
                formatData.AddField("frequencyBandIndicator3", s);
            }
        }

        /// <summary>
        /// Returns a string representation of the IE value
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of the IE value</returns>
        public static string GetValueText(this Messages.L3.IeSysInfoType6_va40ext_IEs ie)
        {
            string s = String.Empty;
            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeSysInfoType6_va40ext_IEs ie)
        {
            return "SysInfoType6_va40ext_IEs";
        }
        #endregion
    }
}
