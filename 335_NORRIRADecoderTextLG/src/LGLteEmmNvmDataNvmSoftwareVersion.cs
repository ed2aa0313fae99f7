namespace NORRIRA.Decoder.Text.LG
{
    using System;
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
    /// This message contains the version information of the software build that recorded the file the message was recorded to.  The first five and last five bytes of the version number are of interest and indicate the software version of the file.  The other five bytes in the string indicate features built-in to the code recorded to the file.
    /// </summary>
    [Message(MessageIdentity.LGLteEmmNvmDataNvmSoftwareVersion)]
    [DisplayName("LTE EMMNVM Data NVM SWVER")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LGLteEmmNvmDataNvmSoftwareVersion
    {
        
        /// <summary>
        /// A function to format the contents of the message aesthetically in to <paramref name="formatData"/>.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The object used to contain the Text Decoder output.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/>.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteEmmNvmDataNvmSoftwareVersion message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatExtensionMethod = TextUtility.GetFormatMessageMethod(@"GetDisplayData", Assembly.GetExecutingAssembly());
                if (formatExtensionMethod != null)
                {
                    formatExtensionMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(@"Software Version Number", message.SoftwareVersionNumber);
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
            NORRIRA.Decoder.Messages.LG.LGLteEmmNvmDataNvmSoftwareVersion casted = ((message as NORRIRA.Decoder.Messages.LG.LGLteEmmNvmDataNvmSoftwareVersion));
			if (casted != null)
			{
				FormatMessage(casted, formatData, context);
				messageFormatted = true;
			}
            return messageFormatted;
        }
    }
}
