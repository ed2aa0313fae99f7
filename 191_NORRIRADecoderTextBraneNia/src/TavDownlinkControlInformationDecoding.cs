namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Text;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.CodeDom.Compiler;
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

    /// <summary>
    /// Contains the methods that supports formatting of TavDownlinkControlInformationDecoding message.
    /// </summary>
    [MessageAttribute(MessageIdentity.TAV_DOWNLINK_CONTROL_INFORMATION_DECODING_ID)]
    [DisplayName("Downlink Control Information Decoding")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TavDownlinkControlInformationDecoding
    {
        #region Methods

        #region Internal Methods

        /// <summary>
        /// Formats the specified instance.
        /// </summary>
        /// <param name="message">The message instance.</param>
        /// <param name="formatData">The format data instance.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TavDownlinkControlInformationDecoding message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // A utility method will be called, which outputs all properties in the message being formatted.
                MethodInfo mi = TextUtility.GetFormatMessageMethod((uint)message.Identity, Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }

                string strDciArray = string.Empty;

                if (message.DciArray != null)
                {
                    formatData.BeginArray("DciArray", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.BraneNia.TavDownlinkControlInformationDecoding.DciArrayElement item in message.DciArray)
                    {
                        formatData.BeginArrayItem(strDciArray);
                        formatData.AddField("RadioNetworkTemporaryIdentifierValue", item.RadioNetworkTemporaryIdentifierValue);
                        formatData.AddField("RadioNetworkTemporaryIdentifierType", item.RadioNetworkTemporaryIdentifierType);
                        formatData.AddField("DownlinkControlInformationFormat", item.DownlinkControlInformationFormat);
                        formatData.BeginIE(IeDownlinkControlInformationBitSwap.GetName(item.dci), IeDownlinkControlInformationBitSwap.GetValueText(item.dci));
                        IeDownlinkControlInformationBitSwap.FormatIE(item.dci, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    if (message.DciArray != null)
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
                var TavDownlinkControlInformationDecoding = message as NORRIRA.Decoder.Messages.BraneNia.TavDownlinkControlInformationDecoding;
                if (TavDownlinkControlInformationDecoding != null)
                {
                    FormatMessage(TavDownlinkControlInformationDecoding, formatData, context);
                    result = true;
                }
                return result;
            }

        #endregion
        
        #endregion
    }
}
