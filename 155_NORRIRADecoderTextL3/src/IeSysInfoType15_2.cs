namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_2
    {
        /// <summary>
        /// FormatIE method for IeSysInfoType15_2
        /// </summary>
        /// <param name="ie">The IeSysInfoType15_2 object</param>
        /// <param name="formatData">The FormatData object</param>
        /// <param name="context">The context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("transmissionTOW", ie.transmissionTOW.GetValueText());
            ie.transmissionTOW.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("satID", ie.satID.GetValueText());
            ie.satID.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("ephemerisParameter", ie.ephemerisParameter.GetValueText());
            ie.ephemerisParameter.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionalnonCriticalExtensions != null)
            {
            }
        }

                #region Get Value Text and Name methods
        /// <summary>
        /// GetValueText extension method
        /// </summary>
        /// <param name="ie">The IeSysInfoType15_2</param>
        /// <returns>The value text</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_2 ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// GetName extension method
        /// </summary>
        /// <param name="ie">The ie</param>
        /// <returns>The name of the Ie</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_2 ie)
        {
            return "SysInfoType15_2";
        }
        #endregion

    }
}
