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
    /// LTE NAS State R4
    /// </summary>
    [MessageAttribute(MessageIdentity.LGLteNasStateR4)]
    [DisplayName("LTE NAS State R4")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LGLteNasStateR4
    {
        /// <summary>
        /// Generated format message method
        /// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteNasStateR4 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("Format", global::System.Reflection.Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                
                string str = string.Empty;
                str = string.Format("{0}", message.EMMState);
                formatData.AddField("EMMState", str, new object[0]);
                string str2 = string.Empty;
                str2 = string.Format("{0}", message.ECMState);
                formatData.AddField("ECMState", str2, new object[0]);
                string str3 = string.Empty;
                str3 = string.Format("{0}", message.PLMNState);
                formatData.AddField("PLMNState", str3, new object[0]);
                string str4 = string.Empty;
                str4 = string.Format("{0}", message.EMMCacheState);
                formatData.AddField("EMMCacheState", str4, new object[0]);
            }
		}

        /// <summary>
        /// Generated format message method
        /// </summary>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
            bool bHandledMessage = false;
            
            NORRIRA.Decoder.Messages.LG.LGLteNasStateR4 typedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteNasStateR4;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                bHandledMessage = true;
            }

            return bHandledMessage;
		}
    }
}
