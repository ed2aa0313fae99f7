namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_5
    {
        /// <summary>
        /// FormatIE method for IeSysInfoType15_5
        /// </summary>
        /// <param name="ie">The IeSysInfoType15_5 object</param>
        /// <param name="formatData">The FormatData object</param>
        /// <param name="context">The context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_5 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ue-positioning-OTDOA-AssistanceData-UEB", ie.ue_positioning_OTDOA_AssistanceData_UEB.GetValueText());
            ie.ue_positioning_OTDOA_AssistanceData_UEB.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionalv3a0NonCriticalExtensions != null)
            {
                formatData.BeginIE("sysInfoType15-5-v3a0ext", ie.Optionalv3a0NonCriticalExtensions.sysInfoType15_5_v3a0ext.GetValueText());
                ie.Optionalv3a0NonCriticalExtensions.sysInfoType15_5_v3a0ext.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalv3a0NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
                {
                    formatData.BeginIE("sysInfoType15-5-v770ext", ie.Optionalv3a0NonCriticalExtensions.Optionalv770NonCriticalExtensions.sysInfoType15_5_v770ext.GetValueText());
                    ie.Optionalv3a0NonCriticalExtensions.Optionalv770NonCriticalExtensions.sysInfoType15_5_v770ext.FormatIE(formatData, context);
                    formatData.EndIE();
                    if (ie.Optionalv3a0NonCriticalExtensions.Optionalv770NonCriticalExtensions.OptionalnonCriticalExtensions != null)
                    {
                    }
                }
            }
        }

                #region Get Value Text and Name methods
        /// <summary>
        /// GetValueText extension method
        /// </summary>
        /// <param name="ie">The IeSysInfoType15_5</param>
        /// <returns>The value text</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_5 ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// GetName extension method
        /// </summary>
        /// <param name="ie">The ie</param>
        /// <returns>The name of the Ie</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_5 ie)
        {
            return "SysInfoType15_5";
        }
        #endregion

    }
}
