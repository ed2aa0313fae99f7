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
    /// LTE L1 SCSQ Information
    /// </summary>
    [MessageAttribute(MessageIdentity.LGLteL1ServingCellSignalQualityInformation)]
    [DisplayName("LTE L1 SCSQ Information")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LGLteL1ServingCellSignalQualityInformation
    {
        /// <summary>
        /// Generated format message method
        /// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1ServingCellSignalQualityInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("Format", global::System.Reflection.Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField("Validity", message.Validity);
                if (message.OptionalData != null)
                {
                    string value = string.Empty;
                    if (message.OptionalData.RsRssi != null)
                    {
                        formatData.BeginArray("RsRssi", string.Empty);
                        foreach (int subType in message.OptionalData.RsRssi)
                        {
                            value = string.Format("{0}", subType);
                            formatData.BeginArrayItem(value);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    string str3 = string.Empty;
                    if (message.OptionalData.SignalPower != null)
                    {
                        formatData.BeginArray("SignalPower", string.Empty);
                        foreach (uint num in message.OptionalData.SignalPower)
                        {
                            str3 = string.Format("{0}", num);
                            formatData.BeginArrayItem(str3);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    string str5 = string.Empty;
                    if (message.OptionalData.NoisePower != null)
                    {
                        formatData.BeginArray("NoisePower", string.Empty);
                        foreach (uint num2 in message.OptionalData.NoisePower)
                        {
                            str5 = string.Format("{0}", num2);
                            formatData.BeginArrayItem(str5);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
		}

        /// <summary>
        /// Generated format message method
        /// </summary>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
            bool bHandledMessage = false;
            
            NORRIRA.Decoder.Messages.LG.LGLteL1ServingCellSignalQualityInformation typedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteL1ServingCellSignalQualityInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                bHandledMessage = true;
            }

            return bHandledMessage;
		}
    }
}
