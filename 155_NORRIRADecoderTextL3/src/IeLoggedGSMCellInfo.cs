using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeLoggedGSMCellInfo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedGSMCellInfo
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IeLoggedGSMCellInfo instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedGSMCellInfo ie, FormatData formatData, TextDecoderContext context)
        { 
            formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(ie.plmn_Identity));
            IePLMN_Identity.FormatIE(ie.plmn_Identity, formatData, context);
            formatData.EndIE();
            StringBuilder sbBitStringArray_lac = new StringBuilder(); 
            if (ie._BitStringArray_lac!=null)
            {
                foreach(byte data in ie._BitStringArray_lac)
                {
                    sbBitStringArray_lac.Append(string.Format("{0}", data));
                }
            }
            string strBitStringArray_lac = sbBitStringArray_lac.ToString();
            {
                String temp = string.Empty;
                {
                     
                    if (ie._BitStringArray_lac != null)
                    {
                        formatData.BeginArray("lac", strBitStringArray_lac);
                        foreach (byte elem in ie._BitStringArray_lac)
                        {
                            temp = string.Format("{0}", elem);
                            formatData.BeginArrayItem(temp);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    StringBuilder sbBitStringArray_gsmCellIdentity = new StringBuilder(); 
                    if (ie._BitStringArray_gsmCellIdentity!=null)
                    {
                        foreach(byte data in ie._BitStringArray_gsmCellIdentity)
                        {
                            sbBitStringArray_gsmCellIdentity.Append(string.Format("{0}", data));
                        }
                    }
                    string strBitStringArray_gsmCellIdentity = sbBitStringArray_gsmCellIdentity.ToString();
                    {
                        String temp1 = string.Empty;
                        {
                             
                            if (ie._BitStringArray_gsmCellIdentity != null)
                            {
                                formatData.BeginArray("gsmCellIdentity", strBitStringArray_gsmCellIdentity);
                                foreach (byte elem1 in ie._BitStringArray_gsmCellIdentity)
                                {
                                    temp1 = string.Format("{0}", elem1);
                                    formatData.BeginArrayItem(temp1);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                            formatData.BeginIE("bcch-ARFCN", IeBCCH_ARFCN.GetValueText(ie.bcch_ARFCN));
                            IeBCCH_ARFCN.FormatIE(ie.bcch_ARFCN, formatData, context);
                            formatData.EndIE();
                            String temp2 = string.Empty;
                            temp2 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.Frequency_BandTable.Lookup(ie.bandIndicator));
                            formatData.AddField("bandIndicator", temp2);
                            formatData.BeginIE("bsic", IeBSIC.GetValueText(ie.bsic));
                            IeBSIC.FormatIE(ie.bsic, formatData, context);
                            formatData.EndIE();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IeLoggedGSMCellInfo instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedGSMCellInfo ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IeLoggedGSMCellInfo instance</param>
        /// <returns>"LoggedGSMCellInfo"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedGSMCellInfo ie)
        {
            return "LoggedGSMCellInfo";
        }
    } 
} // namespace
