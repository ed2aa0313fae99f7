using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBCCH_ModificationInfo
    {
        /// <summary>
        /// Format IE data into NORRIRA Discoverer text view
        /// </summary>
        /// <param name="ie">IE data</param>
        /// <param name="formatData">IE display and format information</param>
        /// <param name="context">Context of text decoder task</param>
        public static void FormatIE(this Messages.L3.IeBCCH_ModificationInfo ie, FormatData formatData, TextDecoderContext context)
        {
            #region Fields
            formatData.BeginIE("mib-ValueTag",
                IeMIB_ValueTag.GetValueText(ie.mib_ValueTag));

            ie.mib_ValueTag.FormatIE(formatData, context);

            formatData.EndIE();
            if (ie.Optionalbcch_ModificationTime != null)
            {
                formatData.BeginIE("bcch-ModificationTime",
                    IeBCCH_ModificationTime.GetValueText(ie.Optionalbcch_ModificationTime));

                ie.Optionalbcch_ModificationTime.FormatIE(formatData, context);

                formatData.EndIE();
            }
            #endregion Fields
        }

        /// <summary>
        /// Return value text of IE data
        /// </summary>
        /// <param name="ie">IE data</param>
        /// <returns>Text of IE value</returns>
        /// <remarks>
        /// Return empty string here in case this IE doesn't have value text but has child IEs.
        /// Return the text of choice or selection in case this IE has one selected child IE.
        /// The following code is applied when this IE has child IEs.
        /// </remarks>
        public static string GetValueText(this Messages.L3.IeBCCH_ModificationInfo ie)
        {
            #region Value
            string ieValue = string.Empty;
            #endregion Value

            return ieValue;
        }

        public static string GetName(this Messages.L3.IeBCCH_ModificationInfo ie)
        {
            return "BCCH_ModificationInfo";
        }
    }
}
