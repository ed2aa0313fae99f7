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
    /// LTE L1 RACH Information
    /// </summary>
	[MessageAttribute(MessageIdentity.LGLteL1RachInformation)]
	[DisplayName("LTE L1 RACH Information")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LGLteL1RachInformation
    {
        /// <summary>
        /// Generated format message method
        /// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1RachInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("Format", global::System.Reflection.Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField("FrameNumber", message.FrameNumber);
                formatData.AddField("TtiNumber", message.TtiNumber);
                string str = string.Empty;
                str = string.Format("{0}", message.PreambleFormat);
                formatData.AddField("PreambleFormat", str, new object[0]);
                formatData.AddField("SpeedMode", message.SpeedMode);
                formatData.AddField("RootSequence", message.RootSequence);
                formatData.AddField("CyclicShift", message.CyclicShift);
                formatData.AddField("ZeroCorrelationZone", message.ZeroCorrelationZone);
                formatData.AddField("RetransmitNumber", message.RetransmitNumber);
                formatData.AddField("TxPower", message.TxPower);
            }
		}

        /// <summary>
        /// Generated format message method
        /// </summary>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
            bool bHandledMessage = false;
            
            NORRIRA.Decoder.Messages.LG.LGLteL1RachInformation typedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteL1RachInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                bHandledMessage = true;
            }

            return bHandledMessage;
		}
    }
}
