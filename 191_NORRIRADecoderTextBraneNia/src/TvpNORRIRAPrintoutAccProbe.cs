using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Formats the TvpNORRIRAPrintoutAccProbe message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PrintOut ACC ASCII")]
    [Message(56065)]
    public static class TvpNORRIRAPrintoutAccProbe
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to format the message with.</param>
        /// <param name="context">The decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRAPrintoutAccProbe message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Call any custom callback
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormattedTvpNORRIRAPrintoutAccProbe", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new Object[] { message, formatData, context });
                }

                formatData.AddField("Process Id", message.ProcessId);
                formatData.BeginIE(IeAsciiString_8bit.GetName(message.Message), IeAsciiString_8bit.GetValueText(message.Message));
                IeAsciiString_8bit.FormatIE(message.Message, formatData, context);
                formatData.EndIE();
                if (message.OptionalforcedError != null)
                {
                    formatData.BeginIE(IeForcedError.GetName(message.OptionalforcedError), IeForcedError.GetValueText(message.OptionalforcedError));
                    IeForcedError.FormatIE(message.OptionalforcedError, formatData, context);
                    formatData.EndIE();
                }

            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to format the message with.</param>
        /// <param name="context">The decoder context.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRAPrintoutAccProbe concreteMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRAPrintoutAccProbe;
            if (concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatData, context);
                result = true;
            }
            return result;
        }

    }
}
