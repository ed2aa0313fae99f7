namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_1
    {
        /// <summary>
        /// FormatIE method for IeSysInfoType15_1
        /// </summary>
        /// <param name="ie">The IeSysInfoType15_1 object</param>
        /// <param name="formatData">The FormatData object</param>
        /// <param name="context">The context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_1 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ue-positioning-GPS-DGPS-Corrections", ie.ue_positioning_GPS_DGPS_Corrections.GetValueText());
            ie.ue_positioning_GPS_DGPS_Corrections.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionalv920NonCriticalExtensions != null)
            {
                formatData.BeginIE("sysInfoType15-1-v920ext", ie.Optionalv920NonCriticalExtensions.sysInfoType15_1_v920ext.GetValueText());
                ie.Optionalv920NonCriticalExtensions.sysInfoType15_1_v920ext.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalv920NonCriticalExtensions.OptionalnonCriticalExtensions != null)
                {
                }
            }
        }

                #region Get Value Text and Name methods
        /// <summary>
        /// GetValueText extension method
        /// </summary>
        /// <param name="ie">The IeSysInfoType15_1</param>
        /// <returns>The value text</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_1 ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// GetName extension method
        /// </summary>
        /// <param name="ie">The ie</param>
        /// <returns>The name of the Ie</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_1 ie)
        {
            return "SysInfoType15_1";
        }
        #endregion

    }
}
