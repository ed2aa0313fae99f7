namespace NORRIRA.Decoder.Text.LG
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// This message is the SIB1 decoding results.
    /// </summary>
    [Message(MessageIdentity.LGLteRrcBchStatus)]
    [DisplayName("LTE RRC BCH Status")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LGLteRrcBchStatus
    {
        
        /// <summary>
        /// A function to format the contents of the message aesthetically in to <paramref name="formatData"/>.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The object used to contain the Text Decoder output.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/>.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteRrcBchStatus message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatExtensionMethod = TextUtility.GetFormatMessageMethod(@"GetDisplayData", Assembly.GetExecutingAssembly());
                if (formatExtensionMethod != null)
                {
                    formatExtensionMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(@"Cell Id", message.CellId);
                formatData.AddField(@"Frequency", message.DownlinkFrequency);
                string strMessage = string.Empty;
                strMessage = string.Format(@"{0}", (object)message.Purpose);
                formatData.AddField(@"Purpose", strMessage);
                string strDetail = string.Empty;
                strDetail = string.Format(@"{0}", (object)message.Result);
                formatData.AddField(@"Result", strDetail);
            }
        }
        
        /// <summary>
        /// A function to format the contents of the message into human readable format.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The object used to contain the Text Decoder output.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/>.</param>
        /// <returns>
        /// Returns true in the message was successfully formatted, otherwise returns false.
        /// </returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.LG.LGLteRrcBchStatus casted = ((message as NORRIRA.Decoder.Messages.LG.LGLteRrcBchStatus));
            if (casted != null)
            {
                FormatMessage(casted, formatData, context);
                messageFormatted = true;
            }
            return messageFormatted;
        }
    }
}
