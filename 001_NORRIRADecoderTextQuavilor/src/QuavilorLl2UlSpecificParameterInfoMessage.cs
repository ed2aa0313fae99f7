// NEW_EMPSL_FILE

using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Quavilor
{
    /// <summary>
    /// Defines how to format <see cref="QuavilorLl2UlSpecificParameterInfoMessage"/> for text output.
    /// </summary>
    [Message(MessageIdentity.QuavilorLl2UlSpecificParameterInfoMessage)]
    [DisplayName("LTE L2 UL Specific Parameter Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QuavilorLl2UlSpecificParameterInfoMessage
    {

        private static void FormatMessage(Messages.Quavilor.QuavilorLl2UlSpecificParameterInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessageCustom", Assembly.GetExecutingAssembly());

                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] {message, formatData, context});
                }

                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();

                // Array values
                string str = String.Empty;
                if (message.LcConfigs != null)
                {
                    formatData.BeginArray("LC Configs", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Quavilor.IeLcConfig info in message.LcConfigs)
                    {
                        formatData.BeginArrayItem(str);
                        formatData.BeginIE("LC Config", IeLcConfig.GetValueText(info));
                        IeLcConfig.FormatIE(info, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Formats <see cref="QuavilorLl2UlSpecificParameterInfoMessage"/>.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            if (message is Messages.Quavilor.QuavilorLl2UlSpecificParameterInfoMessage)
            {
                FormatMessage((Messages.Quavilor.QuavilorLl2UlSpecificParameterInfoMessage)message, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
