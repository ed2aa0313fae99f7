namespace NORRIRA.Decoder.Text.LG
{
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text.L3;

    /// <summary>
    /// LTE EMMNVM Data NVM IMSI
    /// </summary>
    [MessageAttribute(MessageIdentity.LGLteEmmNvmDataNvmImsi)]
    [DisplayName("LTE EMMNVM Data NVM IMSI")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LGLteEmmNvmDataNvmImsi
    {
        /// <summary>
        /// Generated format message method
        /// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteEmmNvmDataNvmImsi message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("Format", global::System.Reflection.Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.BeginIE("Imsi", IeMobileIdentity_Contents.GetValueText(message.Imsi));
                IeMobileIdentity_Contents.FormatIE(message.Imsi, formatData, context);
                formatData.EndIE();
            }
		}
        
        /// <summary>
        /// Generated format message method
        /// </summary>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
            bool bHandledMessage = false;
            
            NORRIRA.Decoder.Messages.LG.LGLteEmmNvmDataNvmImsi typedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteEmmNvmDataNvmImsi;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                bHandledMessage = true;
            }

            return bHandledMessage;
		}
    }
}
