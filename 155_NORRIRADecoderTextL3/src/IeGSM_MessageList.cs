using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE GSM_MessageList
    /// 3GPP 25.331 section 10.3.6.32b
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGSM_MessageList
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeGSM_MessageList ie, FormatData formatData, TextDecoderContext context)
        {
            string s = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GSM-MessageList", "");

                foreach(Messages.L3.IeGSM_MessageList._sequence_1Element ieItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(s);
                    StringBuilder sb;
                    string byteString;
                    sb = new StringBuilder();
                    if (ieItem._BitStringArray_GSM_MessageList != null)
                    {
                        foreach(byte b in ieItem._BitStringArray_GSM_MessageList)
                        {
                            sb.Append(string.Format("{0}", b));
                        }
                    }
                    byteString = sb.ToString();
                    string byteStringHex;
                    byteStringHex = string.Empty;
                    if (ieItem._BitStringArray_GSM_MessageList != null)
                    {
                        formatData.BeginArray("GSM-MessageList", byteString);
                        foreach(byte b in ieItem._BitStringArray_GSM_MessageList)
                        {
                            byteStringHex = string.Format("{0}",b);
                            formatData.BeginArrayItem(byteStringHex);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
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
        public static string GetValueText(this Messages.L3.IeGSM_MessageList ie)
        {
            string s = String.Empty;
            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeGSM_MessageList ie)
        {
            return "GSM_MessageList";
        }
        #endregion
    }
}
