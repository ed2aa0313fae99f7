namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    #region <using directives>

    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Text.SharedUtility;
    using Utility = NORRIRA.Decoder.Framework.Text.TextUtility;

    #endregion

    /// <summary>
    /// The IE Formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_IonosphericModelReq
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_IonosphericModelReq ie, FormatData formatData, TextDecoderContext context)
        {
            {
                //// properties
                if (ie.OptionalklobucharModelReq != null)
                {
                    StringBuilder sb = new StringBuilder();

                    if (ie.OptionalklobucharModelReq._BitStringArray_klobucharModelReq != null)
                    {
                        foreach (byte byItem in ie.OptionalklobucharModelReq._BitStringArray_klobucharModelReq)
                        {
                            sb.Append(string.Format(@"{0:X1}", byItem));
                        }
                    }

                    if (ie.OptionalklobucharModelReq._BitStringArray_klobucharModelReq != null)
                    {
                        formatData.BeginArray("klobucharModelReq", sb.ToString());
                        foreach (byte byElement in ie.OptionalklobucharModelReq._BitStringArray_klobucharModelReq)
                        {
                            string m_strIndex = string.Format(@"{0:X1}", byElement);
                            formatData.BeginArrayItem(m_strIndex);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }
            }

            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        /// <summary>
        /// Get ValuList Text
        /// </summary>
        /// <param name="ie">
        /// The IE.
        /// </param>
        /// <returns>
        /// An empty string.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_IonosphericModelReq ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the IE name.
        /// </summary>
        /// <param name="ie">
        /// The IE.
        /// </param>
        /// <returns>
        /// The IE Name.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_IonosphericModelReq ie)
        {
            return "GNSS-IonosphericModelReq";
        }
    }
}
