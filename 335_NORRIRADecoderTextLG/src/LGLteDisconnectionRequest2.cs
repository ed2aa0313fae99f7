namespace NORRIRA.Decoder.Text.LG
{
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// LTE UE Disconnection Request 2
    /// </summary>
    [MessageAttribute(MessageIdentity.LGLteDisconnectionRequest2)]
    [DisplayName("LTE UE Disconnection Request 2")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LGLteDisconnectionRequest2
    {
        /// <summary>
        /// Generated format message method
        /// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteDisconnectionRequest2 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessageImplementation", global::System.Reflection.Assembly.GetExecutingAssembly());
                string str = string.Empty;
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                
                str = string.Format("{0}", message.DetachType);
                formatData.AddField("DetachType", str, new object[0]);
            }
		}
        
        /// <summary>
        /// Generated format message method
        /// </summary>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
            bool bHandledMessage = false;
            
            NORRIRA.Decoder.Messages.LG.LGLteDisconnectionRequest2 typedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteDisconnectionRequest2;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                bHandledMessage = true;
            }
            
            return bHandledMessage;
		}
    }
}
