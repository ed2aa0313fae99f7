/// This is a generated file. Do not edit!
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_8
    {
        /// <summary>
        /// FormatIE method for IeSysInfoType15_8
        /// </summary>
        /// <param name="ie">The IeSysInfoType15_8 object</param>
        /// <param name="formatData">The FormatData object</param>
        /// <param name="context">The context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_8 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_GANSS_DataCipheringInfo != null)
            {
                formatData.BeginIE("ue-positioning-GANSS-DataCipheringInfo", ie.Optionalue_positioning_GANSS_DataCipheringInfo.GetValueText());
                ie.Optionalue_positioning_GANSS_DataCipheringInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_positioning_GANSS_realTimeIntegrity != null)
            {
                formatData.BeginIE("ue-positioning-GANSS-realTimeIntegrity", ie.Optionalue_positioning_GANSS_realTimeIntegrity.GetValueText());
                ie.Optionalue_positioning_GANSS_realTimeIntegrity.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtensions != null)
            {
            }
        }

                #region Get Value Text and Name methods
        /// <summary>
        /// GetValueText extension method
        /// </summary>
        /// <param name="ie">The IeSysInfoType15_8</param>
        /// <returns>The value text</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_8 ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// GetName extension method
        /// </summary>
        /// <param name="ie">The ie</param>
        /// <returns>The name of the Ie</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_8 ie)
        {
            return "SysInfoType15_8";
        }
        #endregion

    }
}
