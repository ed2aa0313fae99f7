#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0105

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// TD-SCDMA TFW CQI
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA TFW CQI")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommTdscdmaTfwCqiText)]
    public static class QualcommTdscdmaTfwCqi
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaTfwCqi message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {

                {
                    MethodInfo sectionMethod = TextUtility.GetFormatMessageMethod("Section_c7d89c18302d4cd1a8ecbb2bbf1724b1", Assembly.GetExecutingAssembly());
                    if (sectionMethod != null)
                        sectionMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Invoked from tree formatting. Switches on the message type to call the correct "FormatMessage" method.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="context">The current decode context to provide interfaces to system services for the decoders.</param>
        /// <returns><c>True</c> if the message was formatted, otherwise <c>False</c>.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var typedMessage = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaTfwCqi;
            bool formatted = false;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
