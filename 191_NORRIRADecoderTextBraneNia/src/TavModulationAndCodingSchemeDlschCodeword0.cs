namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Text;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.BraneNia;
    using WCDMAMessages = global::NORRIRA.Decoder.Messages.BraneNia;
    using FormatData = global::NORRIRA.Decoder.Framework.Text.FormatData;
    using TextDecoderContext = global::NORRIRA.Decoder.Framework.Text.TextDecoderContext;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Contains the methods that supports formatting of TavModulationAndCodingSchemeDlschCodeword0 message.
    /// </summary>
    [MessageAttribute(MessageIdentity.TAV_MODULATION_AND_CODING_SCHEME_DLSCH_CODEWORD0_ID)]
    [DisplayName("Modulation And Coding Scheme DLSCH Codeword0")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TavModulationAndCodingSchemeDlschCodeword0
    {
        #region Methods

        #region Internal Methods

        /// <summary>
        /// Formats the specified instance.
        /// </summary>
        /// <param name="message">The message instance.</param>
        /// <param name="formatData">The format data instance.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TavModulationAndCodingSchemeDlschCodeword0 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string strMcs = string.Empty;

            if (message.TryDecodeMessage())
            {
                // A utility method will be called, which outputs all properties in the message being formatted.
                MethodInfo mi = TextUtility.GetFormatMessageMethod((uint)message.Identity, Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }

                if (message.Mcs != null)
                {
                    formatData.BeginArray("Mcs", string.Empty);

                    foreach (byte ucMcs in message.Mcs)
                    {
                        strMcs = string.Format("{0}", ucMcs);
                        formatData.BeginArrayItem(strMcs);
                        formatData.EndArrayItem();
                    }

                    if (message.Mcs != null)
                    {
                        formatData.EndArray();
                    }
                }
            }
        }

        #endregion 

        #region Public Methods

            /// <summary>
            /// Formats the message.
            /// </summary>
            /// <param name="message">The message that have to be formatted.</param>
            /// <param name="formatData">The FormatData object to which the message should be formatted.</param>
            /// <param name="context">The current TextDecoderContext.</param>
            /// <returns>True if formatting gets succeed.</returns>
            public static bool FormatMessage(
                Message message,
                FormatData formatData,
                TextDecoderContext context)
            {
                var result = false;
                var TavModulationAndCodingSchemeDlschCodeword0 = message as NORRIRA.Decoder.Messages.BraneNia.TavModulationAndCodingSchemeDlschCodeword0;
                if (TavModulationAndCodingSchemeDlschCodeword0 != null)
                {
                    FormatMessage(TavModulationAndCodingSchemeDlschCodeword0, formatData, context);
                    result = true;
                }
                return result;
            }

        #endregion
        
        #endregion
    }
}
