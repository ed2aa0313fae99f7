namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_4
    {
        /// <summary>
        /// FormatIE method for IeSysInfoType15_4
        /// </summary>
        /// <param name="ie">The IeSysInfoType15_4 object</param>
        /// <param name="formatData">The FormatData object</param>
        /// <param name="context">The context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_OTDOA_CipherParameters != null)
            {
                formatData.BeginIE("ue-positioning-OTDOA-CipherParameters", ie.Optionalue_positioning_OTDOA_CipherParameters.GetValueText());
                ie.Optionalue_positioning_OTDOA_CipherParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("ue-positioning-OTDOA-AssistanceData", ie.ue_positioning_OTDOA_AssistanceData.GetValueText());
            ie.ue_positioning_OTDOA_AssistanceData.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionalv3a0NonCriticalExtensions != null)
            {
                formatData.BeginIE("sysInfoType15-4-v3a0ext", ie.Optionalv3a0NonCriticalExtensions.sysInfoType15_4_v3a0ext.GetValueText());
                ie.Optionalv3a0NonCriticalExtensions.sysInfoType15_4_v3a0ext.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalv3a0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null)
                {
                    formatData.BeginIE("sysInfoType15-4-v4b0ext", ie.Optionalv3a0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.sysInfoType15_4_v4b0ext.GetValueText());
                    ie.Optionalv3a0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.sysInfoType15_4_v4b0ext.FormatIE(formatData, context);
                    formatData.EndIE();
                    if (ie.Optionalv3a0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.OptionalnonCriticalExtensions != null)
                    {
                    }
                }
            }
        }

                #region Get Value Text and Name methods
        /// <summary>
        /// GetValueText extension method
        /// </summary>
        /// <param name="ie">The IeSysInfoType15_4</param>
        /// <returns>The value text</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_4 ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// GetName extension method
        /// </summary>
        /// <param name="ie">The ie</param>
        /// <returns>The name of the Ie</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_4 ie)
        {
            return "SysInfoType15_4";
        }
        #endregion

    }
}
