using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE RAB_InformationList_r6
    /// 3GPP 25.331 section 10.3.4.16e
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_InformationList_r6
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeRAB_InformationList_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string s = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("RAB-InformationList-r6", string.Empty);

                foreach(Messages.L3.IeRAB_Info_r6 ieItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(s);
                    NORRIRA.Decoder.Text.L3.IeRAB_Info_r6.FormatIE(ieItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        /// <summary>
        /// Returns a string representation of the IE value
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of the IE value</returns>
        public static string GetValueText(this Messages.L3.IeRAB_InformationList_r6 ie)
        {
            string s = String.Empty;
            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeRAB_InformationList_r6 ie)
        {
            return "RAB_InformationList_r6";
        }
        #endregion
    }
}
