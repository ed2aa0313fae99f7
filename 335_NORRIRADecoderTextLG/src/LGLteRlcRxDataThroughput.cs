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
    /// LTE RLC Rx Data Throughput
    /// </summary>
	[MessageAttribute(MessageIdentity.LGLteRlcRxDataThroughput)]
	[DisplayName("LTE RLC Rx Data Throughput")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LGLteRlcRxDataThroughput
    {
        /// <summary>
        /// Generated format message method
        /// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteRlcRxDataThroughput message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("Format", global::System.Reflection.Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                
                if (message.RxThroughput != null)
                {
                    formatData.BeginArray("RxThroughput", string.Empty);
                    string value = string.Empty;
                    foreach (NORRIRA.Decoder.Messages.LG.IeRlcThroughputItem arrayItem in message.RxThroughput)
                    {
                        formatData.BeginArrayItem(value);
                        formatData.BeginIE(IeRlcThroughputItem.GetName(arrayItem), IeRlcThroughputItem.GetValueText(arrayItem));
                        IeRlcThroughputItem.FormatIE(arrayItem, formatData, context);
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
            
            NORRIRA.Decoder.Messages.LG.LGLteRlcRxDataThroughput typedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteRlcRxDataThroughput;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                bHandledMessage = true;
            }
            
            return bHandledMessage;
		}
    }
}
