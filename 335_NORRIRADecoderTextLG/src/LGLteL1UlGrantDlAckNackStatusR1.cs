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
    /// LTE L1 UL Grant & DL Ack/Nack Status (R1)
    /// </summary>
	[MessageAttribute(MessageIdentity.LGLteL1UlGrantDlAckNackStatusR1)]
	[DisplayName("LTE L1 UL Grant & DL Ack/Nack Status (R1)")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LGLteL1UlGrantDlAckNackStatusR1
    {
        /// <summary>
        /// Generated format message method
        /// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1UlGrantDlAckNackStatusR1 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("Format", global::System.Reflection.Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField("FrameNumber", message.FrameNumber);
                formatData.AddField("SubFrameNumber", message.SubFrameNumber);
                if (message.UlGrantInfo != null)
                {
                    formatData.BeginArray("UlGrantInfo", string.Empty);
                    string value = string.Empty;
                    foreach (NORRIRA.Decoder.Messages.LG.IeUlGrantInfoItem arrayItem in message.UlGrantInfo)
                    {
                        formatData.BeginArrayItem(value);
                        formatData.BeginIE(IeUlGrantInfoItem.GetName(arrayItem), IeUlGrantInfoItem.GetValueText(arrayItem));
                        IeUlGrantInfoItem.FormatIE(arrayItem, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
		}
        
        /// <summary>
        /// Generated format message method
        /// </summary>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
            bool bHandledMessage = false;
            
            NORRIRA.Decoder.Messages.LG.LGLteL1UlGrantDlAckNackStatusR1 typedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteL1UlGrantDlAckNackStatusR1;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                bHandledMessage = true;
            }

            return bHandledMessage;
		}
    }
}
