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
    /// LTE L1 Cell Information
    /// </summary>
	[MessageAttribute(MessageIdentity.LGLteL1CellInformation)]
	[DisplayName("LTE L1 Cell Information")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LGLteL1CellInformation
    {
        /// <summary>
        /// Generated format message method
        /// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1CellInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("Format", global::System.Reflection.Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                
                if (message.CellInfo != null)
                {
                    formatData.BeginArray("CellInfo", string.Empty);
                    string value = string.Empty;
                    foreach (NORRIRA.Decoder.Messages.LG.IeL1CellInfoItem arrayItem in message.CellInfo)
                    {
                        formatData.BeginArrayItem(value);
                        formatData.BeginIE(IeL1CellInfoItem.GetName(arrayItem), IeL1CellInfoItem.GetValueText(arrayItem));
                        IeL1CellInfoItem.FormatIE(arrayItem, formatData, context);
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
            
            NORRIRA.Decoder.Messages.LG.LGLteL1CellInformation typedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteL1CellInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                bHandledMessage = true;
            }
            
            return bHandledMessage;
		}
    }
}
