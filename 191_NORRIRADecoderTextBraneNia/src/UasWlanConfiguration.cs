using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.Internal;


namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// WLAN Configuration<br />
    /// Text decoding of WLAN Configuration<br />
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.WlanConfiguration)]
    [DisplayName("WLAN Configuration")]
    public static class UasWlanConfiguration
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.UasWlanConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text", Assembly.GetExecutingAssembly());

                if (formatMessageInfo != null)
                {
                    formatMessageInfo.Invoke(null, new object[] { message, formatData, context });
                }

                String title = String.Empty;

                if (message.Message != null)
                {
                    formatData.BeginArray("Message", string.Empty);

                    foreach (byte elem in message.Message)
                    {
                        title = string.Format("{0}",elem);
                        formatData.BeginArrayItem(title);                        
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

            }
        }



        /// <summary>
        /// Formats a message of type UasWlanConfiguration to text format.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Part of a message to format, or <c>null</c> if not relevant.</param>
        /// <param name="context">Decoder context to format message(s) in.</param>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool processed = false;

            NORRIRA.Decoder.Messages.BraneNia.UasWlanConfiguration concMessage = message as NORRIRA.Decoder.Messages.BraneNia.UasWlanConfiguration;

            if (concMessage != null)
            {
                FormatMessage(concMessage, formatData, context);
                processed = true;
            }

            return processed;
        }


    }


}
