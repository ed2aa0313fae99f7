namespace NORRIRA.Decoder.Text.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.EvdoPluginOverheadMessagesProtocolQuickConfig)]
    [DisplayName("Quick Config Message")]
    public static class EvdoOverheadMessagesProtocolQuickConfig
    {
        private static void FormatMessage(Messages.Cdma.EvdoOverheadMessagesProtocolQuickConfig message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                var messageDetailFormatMethod = TextUtility.GetFormatMessageMethod(Strings.MessageDetailsMethodName, Assembly.GetExecutingAssembly());
                if (messageDetailFormatMethod != null)
                {
                    messageDetailFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField(Strings.ColorCodeFieldName, message.ColorCode);
                formatData.AddField(Strings.SectorID24FieldName, message.SectorID24);
                formatData.AddField(Strings.SectorSignatureFieldName, message.SectorSignature);
                formatData.AddField(Strings.AccessSignatureFieldName, message.AccessSignature);
                formatData.AddField(Strings.RedirectFieldName, message.Redirect);
                formatData.AddField(Strings.RPCCount63To0FieldName, message.RPCCount63To0);
				string formatString = string.Empty;
				if (message.RPCCount63To0_ARRAY != null)
				{
					formatData.BeginArray(Strings.RPCCount63To0_ARRAYName, String.Empty);
					foreach (var item in message.RPCCount63To0_ARRAY)
					{
						formatString = string.Format(Strings.Brace8Format, item);
						formatData.BeginArrayItem(formatString);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}

                if (message.OptionalRevA != null)
                {
					formatData.AddField(Strings.RPCCount127To64IncludedFieldName, message.OptionalRevA.RPCCount127To64Included);
					if (message.OptionalRevA.OptionalINCL_RPCCount127To64Included != null)
					{
						formatData.AddField(Strings.RPCCount127To64FieldName, message.OptionalRevA.OptionalINCL_RPCCount127To64Included.RPCCount127To64);
						if (message.OptionalRevA.OptionalINCL_RPCCount127To64Included.RPCCount127To64_ARRAY != null)
						{
							formatData.BeginArray(Strings.RPCCount127To64_ARRAYName, String.Empty);
							foreach (var item in message.OptionalRevA.OptionalINCL_RPCCount127To64Included.RPCCount127To64_ARRAY)
							{
								formatString = string.Format(Strings.Brace8Format, item);
								formatData.BeginArrayItem(formatString);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
                }
            }
        }

        /// <summary>
        /// Formats the specified message into the Data Model.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <returns>
        ///   <c>true</c> if the specified message is formatted to the data model; <c>false</c> if not.
        /// </returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret_val = false;

            Messages.Cdma.EvdoOverheadMessagesProtocolQuickConfig concreteMessage = message as Messages.Cdma.EvdoOverheadMessagesProtocolQuickConfig;
            if (concreteMessage != null)
            {
                EvdoOverheadMessagesProtocolQuickConfig.FormatMessage(concreteMessage, formatData, context);
                ret_val = true;
            }

            return ret_val;
        }
    }
}
