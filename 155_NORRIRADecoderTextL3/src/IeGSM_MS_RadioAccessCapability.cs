using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeGSM_MS_RadioAccessCapability
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGSM_MS_RadioAccessCapability
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IeGSM_MS_RadioAccessCapability instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGSM_MS_RadioAccessCapability ie, FormatData formatData, TextDecoderContext context)
        { 
            StringBuilder sbOctetStringArray_GSM_MS_RadioAccessCapability = new StringBuilder(); 
            if (ie._OctetStringArray_GSM_MS_RadioAccessCapability!=null)
            {
                foreach(byte data in ie._OctetStringArray_GSM_MS_RadioAccessCapability)
                {
                    sbOctetStringArray_GSM_MS_RadioAccessCapability.Append(string.Format("{0:X2} ", data));
                }
            }
            string strOctetStringArray_GSM_MS_RadioAccessCapability = sbOctetStringArray_GSM_MS_RadioAccessCapability.ToString();
            {
                String temp = string.Empty;
                {
                     
                    if (ie._OctetStringArray_GSM_MS_RadioAccessCapability != null)
                    {
                        formatData.BeginArray("Octet string (Hex)", strOctetStringArray_GSM_MS_RadioAccessCapability);
                        foreach (byte elem in ie._OctetStringArray_GSM_MS_RadioAccessCapability)
                        {
                            temp = string.Format("0x{0:X2}", elem);
                            formatData.BeginArrayItem(temp);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IeGSM_MS_RadioAccessCapability instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGSM_MS_RadioAccessCapability ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IeGSM_MS_RadioAccessCapability instance</param>
        /// <returns>"GSM_MS_RadioAccessCapability"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGSM_MS_RadioAccessCapability ie)
        {
            return "GSM_MS_RadioAccessCapability";
        }
    } 
} // namespace
