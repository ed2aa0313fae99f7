namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    /// <summary>
    /// Implements the containing element IE formatting.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaLayer2Header_ACH
    {
        /// <summary>
        /// Format as text.  This is the text decoder formatting
        /// of the Information Element (IE) into the specified output.
        /// </summary>
        /// <param name="ie">the IE values to format</param>
        /// <param name="formatData">Data used for formatting</param>
        /// <param name="context">The text decoder formatting context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Header_ACH ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalP_REV_6 != null)
            {
                formatData.AddField("LAC_LENGTH", ie.OptionalP_REV_6.LAC_LENGTH);
                formatData.BeginIE(ie.OptionalP_REV_6.arq.GetName(), ie.OptionalP_REV_6.arq.GetValueText());
                ie.OptionalP_REV_6.arq.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.OptionalP_REV_6.OptionalADDR_PRESENT_P_REV_6 != null)
                {
                    formatData.BeginIE(ie.OptionalP_REV_6.OptionalADDR_PRESENT_P_REV_6.addr.GetName(), ie.OptionalP_REV_6.OptionalADDR_PRESENT_P_REV_6.addr.GetValueText());
                    ie.OptionalP_REV_6.OptionalADDR_PRESENT_P_REV_6.addr.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                formatData.BeginIE(ie.OptionalP_REV_6.auth.GetName(), ie.OptionalP_REV_6.auth.GetValueText());
                ie.OptionalP_REV_6.auth.FormatIE(formatData, context);
                formatData.EndIE();
                formatData.BeginIE(ie.OptionalP_REV_6.radioEnv.GetName(), ie.OptionalP_REV_6.radioEnv.GetValueText());
                ie.OptionalP_REV_6.radioEnv.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalPOST_P_REV_6 != null)
            {
                formatData.BeginIE(ie.OptionalPOST_P_REV_6.arq.GetName(), ie.OptionalPOST_P_REV_6.arq.GetValueText());
                ie.OptionalPOST_P_REV_6.arq.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.OptionalPOST_P_REV_6.OptionalADDR_PRESENT_P_REV_7 != null)
                {
                    formatData.BeginIE(ie.OptionalPOST_P_REV_6.OptionalADDR_PRESENT_P_REV_7.addr.GetName(), ie.OptionalPOST_P_REV_6.OptionalADDR_PRESENT_P_REV_7.addr.GetValueText());
                    ie.OptionalPOST_P_REV_6.OptionalADDR_PRESENT_P_REV_7.addr.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                formatData.BeginIE(ie.OptionalPOST_P_REV_6.auth.GetName(), ie.OptionalPOST_P_REV_6.auth.GetValueText());
                ie.OptionalPOST_P_REV_6.auth.FormatIE(formatData, context);
                formatData.EndIE();
                formatData.AddField("ENC_FIELDS_INCL", ie.OptionalPOST_P_REV_6.ENC_FIELDS_INCL);
                if (ie.OptionalPOST_P_REV_6.OptionalINCL_ENC_FIELDS_INCL != null)
                {
                    formatData.AddField("SDU_ENCRYPT_MODE", ie.OptionalPOST_P_REV_6.OptionalINCL_ENC_FIELDS_INCL.SDU_ENCRYPT_MODE);
                    formatData.AddField("ENC_SEQ", ie.OptionalPOST_P_REV_6.OptionalINCL_ENC_FIELDS_INCL.ENC_SEQ);
                }

                formatData.BeginIE(ie.OptionalPOST_P_REV_6.radioEnv.GetName(), ie.OptionalPOST_P_REV_6.radioEnv.GetValueText());
                ie.OptionalPOST_P_REV_6.radioEnv.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Lookup a text value representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Header_ACH ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Lookup a field name: string representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the string name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Header_ACH ie)
        {
            return "CdmaLayer2Header_ACH";
        }
    }
}
