namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_6
    {
        /// <summary>
        /// FormatIE method for IeSysInfoType15_6
        /// </summary>
        /// <param name="ie">The IeSysInfoType15_6 object</param>
        /// <param name="formatData">The FormatData object</param>
        /// <param name="context">The context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_6 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ue-positioning-GANSS-TOD", ie.ue_positioning_GANSS_TOD);
            formatData.BeginIE("ue-positioning-GANSS-ReferenceMeasurementInformation", ie.ue_positioning_GANSS_ReferenceMeasurementInformation.GetValueText());
            ie.ue_positioning_GANSS_ReferenceMeasurementInformation.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionalva40NonCriticalExtensions != null)
            {
                formatData.BeginIE("sysInfoType15-6-va40ext", ie.Optionalva40NonCriticalExtensions.sysInfoType15_6_va40ext.GetValueText());
                ie.Optionalva40NonCriticalExtensions.sysInfoType15_6_va40ext.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalva40NonCriticalExtensions.OptionalnonCriticalExtensions != null)
                {
                }
            }
        }

                #region Get Value Text and Name methods
        /// <summary>
        /// GetValueText extension method
        /// </summary>
        /// <param name="ie">The IeSysInfoType15_6</param>
        /// <returns>The value text</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_6 ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// GetName extension method
        /// </summary>
        /// <param name="ie">The ie</param>
        /// <returns>The name of the Ie</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_6 ie)
        {
            return "SysInfoType15_6";
        }
        #endregion

    }
}
