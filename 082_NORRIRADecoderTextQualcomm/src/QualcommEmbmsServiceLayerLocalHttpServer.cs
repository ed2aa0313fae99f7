using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [Message(MessageIdentity.LogEmbmsSvcLayerLocalHttpServerEvt)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("eMBMS Service Layer Local HTTP Server")]
    public static class QualcommEmbmsServiceLayerLocalHttpServer
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsServiceLayerLocalHttpServer message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var function = TextUtility.GetFormatMessageMethod("FormatQualcommNorriraSessionResponseMessage", Assembly.GetExecutingAssembly());
                if (function != null)
                {
                    function.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The output FormatData object.</param>
        /// <param name="context">The context.</param>
        /// <returns>A value indicating if the message is processed.</returns>
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            bool processed = false;
            
            NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsServiceLayerLocalHttpServer specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsServiceLayerLocalHttpServer;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                processed = true;
            }
            
            return processed;
        }
    }
}
