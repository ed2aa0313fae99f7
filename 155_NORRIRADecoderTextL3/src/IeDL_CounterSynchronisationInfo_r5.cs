using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    #region IeDL_CounterSynchronisationInfo_r5
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_CounterSynchronisationInfo_r5
    {
        #region Public Static Methods

        /// <summary>
        /// Format the specified IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">User can specify the format type he needs from the following: 
        ///         0: Simple: each info text is displayed separately, including IE name and IE value
        ///         1: Detail: each info text is displayed separately, including IE name, IE value and all the inner level info 
        ///         2: Xml: each info text is in XML format, including all the inner level info</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CounterSynchronisationInfo_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            // Write the optionalrb-WithPDCP-InfoList
            if (ie.Optionalrb_WithPDCP_InfoList != null)
            {
                formatData.BeginIE("rb-WithPDCP-InfoList", IeRB_WithPDCP_InfoList.GetValueText(ie.Optionalrb_WithPDCP_InfoList));
                IeRB_WithPDCP_InfoList.FormatIE(ie.Optionalrb_WithPDCP_InfoList, formatData, context);
                formatData.EndIE();
            }
            // Write the optionalrb-PDCPContextRelocationList
            if (ie.Optionalrb_PDCPContextRelocationList != null)
            {
                formatData.BeginIE("rb-PDCPContextRelocationList", IeRB_PDCPContextRelocationList.GetValueText(ie.Optionalrb_PDCPContextRelocationList));
                IeRB_PDCPContextRelocationList.FormatIE(ie.Optionalrb_PDCPContextRelocationList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CounterSynchronisationInfo_r5 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CounterSynchronisationInfo_r5 ie)
        {
            return "DL_CounterSynchronisationInfo_r5";
        }

        #endregion
    }
    #endregion
}
