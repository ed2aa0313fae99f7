using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE InterRATHandoverInfo_v4b0ext_IEs
    /// 3GPP 25.331 section 10.3.7.23y
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_v4b0ext_IEs
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeInterRATHandoverInfo_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string s = String.Empty;
            s = string.Format("{0}", Decoder.Text.L3.Tables.AccessStratumReleaseIndicatorTable.Lookup(ie.accessStratumReleaseIndicator));
            formatData.AddField("accessStratumReleaseIndicator", s);
        }

        /// <summary>
        /// Returns a string representation of the IE value
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of the IE value</returns>
        public static string GetValueText(this Messages.L3.IeInterRATHandoverInfo_v4b0ext_IEs ie)
        {
            string s = String.Empty;
            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeInterRATHandoverInfo_v4b0ext_IEs ie)
        {
            return "InterRATHandoverInfo_v4b0ext_IEs";
        }
        #endregion
    }
}
