namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_3
    {
        /// <summary>
        /// FormatIE method for IeSysInfoType15_3
        /// </summary>
        /// <param name="ie">The IeSysInfoType15_3 object</param>
        /// <param name="formatData">The FormatData object</param>
        /// <param name="context">The context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("transmissionTOW", ie.transmissionTOW.GetValueText());
            ie.transmissionTOW.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionalue_positioning_GPS_Almanac != null)
            {
                formatData.BeginIE("ue-positioning-GPS-Almanac", ie.Optionalue_positioning_GPS_Almanac.GetValueText());
                ie.Optionalue_positioning_GPS_Almanac.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_positioning_GPS_IonosphericModel != null)
            {
                formatData.BeginIE("ue-positioning-GPS-IonosphericModel", ie.Optionalue_positioning_GPS_IonosphericModel.GetValueText());
                ie.Optionalue_positioning_GPS_IonosphericModel.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_positioning_GPS_UTC_Model != null)
            {
                formatData.BeginIE("ue-positioning-GPS-UTC-Model", ie.Optionalue_positioning_GPS_UTC_Model.GetValueText());
                ie.Optionalue_positioning_GPS_UTC_Model.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsatMask != null)
            {
                StringBuilder satMaskStringBuilder = new StringBuilder();
                if (ie.OptionalsatMask._BitStringArray_satMask != null) {
                    foreach (byte item in ie.OptionalsatMask._BitStringArray_satMask)
                    {
                        satMaskStringBuilder.Append(String.Format("{0}", item));
                    }
                }
                string satMask = satMaskStringBuilder.ToString();
                string satMasksatMask_Item = string.Empty;
                if (ie.OptionalsatMask._BitStringArray_satMask != null) {
                    formatData.BeginArray("satMask", satMask);
                    foreach (byte item in ie.OptionalsatMask._BitStringArray_satMask)
                    {
                        satMasksatMask_Item = String.Format("{0}", item);
                        formatData.BeginArrayItem(satMasksatMask_Item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionallsbTOW != null)
            {
                StringBuilder lsbTOWStringBuilder = new StringBuilder();
                if (ie.OptionallsbTOW._BitStringArray_lsbTOW != null) {
                    foreach (byte item in ie.OptionallsbTOW._BitStringArray_lsbTOW)
                    {
                        lsbTOWStringBuilder.Append(String.Format("{0}", item));
                    }
                }
                string lsbTOW = lsbTOWStringBuilder.ToString();
                string lsbTOWlsbTOW_Item = string.Empty;
                if (ie.OptionallsbTOW._BitStringArray_lsbTOW != null) {
                    formatData.BeginArray("lsbTOW", lsbTOW);
                    foreach (byte item in ie.OptionallsbTOW._BitStringArray_lsbTOW)
                    {
                        lsbTOWlsbTOW_Item = String.Format("{0}", item);
                        formatData.BeginArrayItem(lsbTOWlsbTOW_Item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.Optionalva40NonCriticalExtensions != null)
            {
                formatData.BeginIE("sysInfoType15-3-va40ext", ie.Optionalva40NonCriticalExtensions.sysInfoType15_3_va40ext.GetValueText());
                ie.Optionalva40NonCriticalExtensions.sysInfoType15_3_va40ext.FormatIE(formatData, context);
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
        /// <param name="ie">The IeSysInfoType15_3</param>
        /// <returns>The value text</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3 ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// GetName extension method
        /// </summary>
        /// <param name="ie">The ie</param>
        /// <returns>The name of the Ie</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3 ie)
        {
            return "SysInfoType15_3";
        }
        #endregion

    }
}
