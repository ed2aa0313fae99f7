namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;

    /// <summary>
    /// This class contains static methods for formatting instances of the
    /// IeMobileIdentity_BCD class from the NORRIRA.Decoder.Messages.L3 namespace.
    /// </summary>
    /// <remarks>
    /// Generated from 3GPP spec 3GPP TS 24.008 V10.7.0 (004-i00)
    /// </remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobileIdentity_BCD
    {
        #region Methods
        /// <summary>
        /// Format an instance of the IeMobileIdentity_BCD class
        /// </summary>
        /// <param name="ie">The instance to format.</param>
        /// <param name="formatData">FormatData object for adding decoded out.</param>
        /// <param name="context">Context information for the decoding process.</param>
        /// <remarks>
        /// Generated from 3GPP spec 3GPP TS 24.008 V10.7.0 (004-i00)
        /// </remarks>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMobileIdentity_BCD ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder identity = new StringBuilder();

                if (ie.Identity != null)
                {
                    foreach (byte val in ie.Identity)
                    {
                        var identityConv = string.Empty;

                        if(val == 15)
                        {
                            identityConv = "";
                        }
                        else
                        {
                            identityConv = string.Format("{0}", BCD_NumberDigitTable.Lookup(val));
                        }

                        identity.Append(identityConv);
                    }
                }

                var identityVal = identity.ToString();


                if (ie.Identity != null)
                {
                    formatData.BeginArray("Identity Digits (BCD)", identityVal);
                    // Body element(s) Identity

                    formatData.EndArray();
                }

        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMobileIdentity_BCD ie)
        {
            string ieValToText = string.Empty;

            return ieValToText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMobileIdentity_BCD ie)
        {
            return "Mobile Identity";
        }
        #endregion
    }
}
