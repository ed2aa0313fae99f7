using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)8484)]
    [DisplayName("Monty Log")]
    public static class TvpMontyLog
    {
        #region FormatMessage

        /// <summary>
        /// Creates a textual representation of the specified message's contents using the specified text format sink.
        /// </summary>
        /// <param name="message">The message to create textual representation of.</param>
        /// <param name="formatData">The text format sink that receives the contents of the message.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpMontyLog message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("V_210_", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Reserved_field", message.Reserved);
                formatData.AddField("Service_Type", message.ServiceType);

                if (message.Optionalenter != null)
                {                   
                    formatData.BeginIE(IeMontyServiceType.GetName(message.Optionalenter), IeMontyServiceType.GetValueText(message.Optionalenter));
                    IeMontyServiceType.FormatIE(message.Optionalenter, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalexit != null)
                {
                   
                    formatData.BeginIE(IeMontyServiceType.GetName(message.Optionalexit), IeMontyServiceType.GetValueText(message.Optionalexit));
                    IeMontyServiceType.FormatIE(message.Optionalexit, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalmontyString != null)
                {
                    formatData.BeginIE(IeMontyStringType.GetName(message.OptionalmontyString), IeMontyStringType.GetValueText(message.OptionalmontyString));
                    IeMontyStringType.FormatIE(message.OptionalmontyString, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        #endregion // FormatMessage

        #region Framework plugin interface
        /// <summary>
        /// Determines whether the plugin provides formatting functionality for the specified message.
        /// </summary>
        /// <param name="message">The message in question.</param>
        /// <returns>True if the plugin provides formatting functionality for the message.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool ret = false;

            NORRIRA.Decoder.Messages.BraneNia.TvpMontyLog Montylog = message as NORRIRA.Decoder.Messages.BraneNia.TvpMontyLog;
            if (Montylog == null)
            {
                return ret;
            }

            FormatMessage(Montylog, formatData, context);
            ret = true;

            return ret;
        }

        #endregion // Framework plugin interface
    }
}
