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
    using NORRIRA.Decoder.Text.LG.Tables;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// This message includes PHY Throughput Information of PDSCH.
    /// </summary>
    [Message(MessageIdentity.LGLteL1PdschPhyThroughput)]
    [DisplayName("LTE L1 PDSCH PHY Throughput")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LGLteL1PdschPhyThroughput
    {
        
        /// <summary>
        /// A function to format the contents of the message aesthetically in to <paramref name="formatData"/>.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The object used to contain the Text Decoder output.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/>.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1PdschPhyThroughput message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatExtensionMethod = TextUtility.GetFormatMessageMethod(@"GetDisplayData", Assembly.GetExecutingAssembly());
                if (formatExtensionMethod != null)
                {
                    formatExtensionMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(@"Cw0", message.Cw0);
                formatData.AddField(@"Cw1", message.Cw1);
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
            NORRIRA.Decoder.Messages.LG.LGLteL1PdschPhyThroughput casted = ((message as NORRIRA.Decoder.Messages.LG.LGLteL1PdschPhyThroughput));
			if (casted != null)
			{
				FormatMessage(casted, formatData, context);
				messageFormatted = true;
			}
            return messageFormatted;
        }
    }
}
