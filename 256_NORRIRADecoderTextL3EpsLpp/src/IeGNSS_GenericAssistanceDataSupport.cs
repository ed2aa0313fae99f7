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
    public static class IeGNSS_GenericAssistanceDataSupport
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistanceDataSupport ie, FormatData formatData, TextDecoderContext context)
        {
            {
                //// properties
                string m_strIndex = string.Empty;
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("_sequence_1", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataSupportElement m_objLoopElement in ie._sequence_1)
                    {
                        formatData.BeginArrayItem(m_strIndex);
                        IeGNSS_GenericAssistDataSupportElement.FormatIE(m_objLoopElement, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistanceDataSupport ie)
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
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistanceDataSupport ie)
        {
            return "GNSS-GenericAssistanceDataSupport";
        }
    }
}
