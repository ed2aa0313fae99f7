using System;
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
    public static class IeMasterInformationBlock
    {
        /// <summary>
        /// Format IE data into NORRIRA Discoverer text view
        /// </summary>
        /// <param name="ie">IE data</param>
        /// <param name="formatData">IE display and format information</param>
        /// <param name="context">Context of text decoder task</param>
        public static void FormatIE(this Messages.L3.IeMasterInformationBlock ie, FormatData formatData, TextDecoderContext context)
        {
            #region Fields
            formatData.BeginIE("mib-ValueTag",
                IeMIB_ValueTag.GetValueText(ie.mib_ValueTag));

            ie.mib_ValueTag.FormatIE(formatData, context);

            formatData.EndIE();

            formatData.BeginIE("plmn-Type",
                IePLMN_Type.GetValueText(ie.plmn_Type));

            ie.plmn_Type.FormatIE(formatData, context);

            formatData.EndIE();

            formatData.BeginIE("sibSb-ReferenceList",
                IeSIBSb_ReferenceList.GetValueText(ie.sibSb_ReferenceList));

            ie.sibSb_ReferenceList.FormatIE(formatData, context);

            formatData.EndIE();
            #endregion Fields

            #region Child IEs
            if (ie.Optionalv690NonCriticalExtensions != null)
            {
                formatData.BeginIE("masterInformationBlock-v690ext",
                    IeMasterInformationBlock_v690ext.GetValueText(ie.Optionalv690NonCriticalExtensions.masterInformationBlock_v690ext));

                ie.Optionalv690NonCriticalExtensions.masterInformationBlock_v690ext.FormatIE(formatData, context);

                formatData.EndIE();
                if (ie.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions != null)
                {
                    formatData.BeginIE("masterInformationBlock-v6b0ext",
                        IeMasterInformationBlock_v6b0ext_IEs.GetValueText(ie.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.masterInformationBlock_v6b0ext));

                    ie.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.masterInformationBlock_v6b0ext.FormatIE(formatData, context);

                    formatData.EndIE();
                    if (ie.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
                    {
                        formatData.BeginIE("masterInformationBlock-v860ext",
                            IeMasterInformationBlock_v860ext_IEs.GetValueText(ie.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.masterInformationBlock_v860ext));

                        ie.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.masterInformationBlock_v860ext.FormatIE(formatData, context);

                        formatData.EndIE();
                    }
                }
            }
            #endregion Child IEs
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
        public static string GetValueText(this Messages.L3.IeMasterInformationBlock ie)
        {
            #region Value
            string ieValue = string.Empty;
            #endregion Value

            return ieValue;
        }

        public static string GetName(this Messages.L3.IeMasterInformationBlock ie)
        {
            return "MasterInformationBlock";
        }
    }
}
