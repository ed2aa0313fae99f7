namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// This class contains static methods for formatting instances of the
    /// IeMobileIdentity_Contents class from the NORRIRA.Decoder.Messages.L3 namespace.
    /// </summary>
    /// <remarks>
    /// Generated from 3GPP spec 3GPP TS 24.008 V10.7.0 (004-i00)
    /// </remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobileIdentity_Contents
    {
        #region Methods
        /// <summary>
        /// Format an instance of the IeMobileIdentity_Contents class
        /// </summary>
        /// <param name="ie">The instance to format.</param>
        /// <param name="formatData">FormatData object for adding decoded out.</param>
        /// <param name="context">Context information for the decoding process.</param>
        /// <remarks>
        /// Generated from 3GPP spec 3GPP TS 24.008 V10.7.0 (004-i00)
        /// </remarks>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents ie, FormatData formatData, TextDecoderContext context)
        {
            IeMobileIdentity_Contents_Oct3.FormatIE(ie.oct3, formatData, context);
            if (ie.OptionalNONE != null)
            {
                if (ie.OptionalNONE.OptionalNoneLength1 != null)
                {
                    formatData.BeginIE("The MM identification procedure is used", IeDummyIE.GetValueText(ie.OptionalNONE.OptionalNoneLength1));
                    IeDummyIE.FormatIE(ie.OptionalNONE.OptionalNoneLength1, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalNONE.OptionalNoneLength3 != null)
                {
                    formatData.BeginIE("The GMM or EMM identification procedure is used", IeDummyIE.GetValueText(ie.OptionalNONE.OptionalNoneLength3));
                    IeDummyIE.FormatIE(ie.OptionalNONE.OptionalNoneLength3, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionalIMSI != null)
            {
                IeMobileIdentity_BCD.FormatIE(ie.OptionalIMSI, formatData, context);
            }

            if (ie.OptionalIMEI != null)
            {
                IeMobileIdentity_BCD.FormatIE(ie.OptionalIMEI, formatData, context);
            }

            if (ie.OptionalIMEISV != null)
            {
                IeMobileIdentity_BCD.FormatIE(ie.OptionalIMEISV, formatData, context);
            }

            if (ie.OptionalTMSI != null)
            {
                formatData.AddField("TMSI / P-TMSI / M-TMSI", string.Format("Hex 0x{0:X8}",
                    ie.OptionalTMSI.tmsi));
            }

            if (ie.OptionalTGMI_MBMS != null)
            {
                IeMobileIdentity_TGMI_MBMS.FormatIE(ie.OptionalTGMI_MBMS.TGMI, formatData, context);
            }

            string data = string.Empty;

            if (ie.OptionalUnhandledContents != null)
            {
                formatData.BeginArray("UnhandledContents", string.Empty);
                foreach (byte val in ie.OptionalUnhandledContents)
                {
                    data = string.Format("{0}", val);
                    formatData.BeginArrayItem(data);
                    // Body element(s) OptionalUnhandledContents

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents ie)
        {
            string ieValToText = string.Empty;

            return ieValToText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents ie)
        {
            return "MobileIdentity_Contents";
        }
        #endregion
    }
}
