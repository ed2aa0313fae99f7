using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.PerformanceCounter;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.PerformanceCounter
{
    /// <summary>
    /// Text decoder for <see cref="PerformanceCounterMessage" />.
    /// </summary>
    [Message(MessageIdentity.PerformanceCounterMessage)]
    [DisplayName("PerformanceCounterMessage")]
    public static class PerformanceCounterMessage
    {
        /// <summary>Format the message for text presentation.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">Formatter output.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>True if it was handled, else false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            if (message is Decoder.Messages.PerformanceCounter.PerformanceCounterMessage performanceCounterMessage)
            {
                FormatMessage(performanceCounterMessage, formatData, context);
                return true;
            }
            
            return false;
        }

        /// <summary>Format the message for text presentation.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">Formatter output.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(Decoder.Messages.PerformanceCounter.PerformanceCounterMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                // Failed to decode, nothing to print
                return;
            }

            MethodInfo formatMethodInfo = TextUtility.GetFormatMessageMethod("PerformanceCounterBaseMessage", Assembly.GetExecutingAssembly());
            if (formatMethodInfo != null)
            {
                formatMethodInfo.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("SampleCount", message.SampleCount);
            formatData.AddLineSeparator();
            formatData.BeginTable("Samples", "Sample information", "Name", "Value");
            foreach (Tuple<string, double, bool> sample in message.Samples)
            {
                formatData.AddTableRow(new[] { sample.Item1, sample.Item2.ToString("", CultureInfo.InvariantCulture) });
            }

            formatData.EndTable();
        }
    }
}
