namespace NORRIRA.Decoder.Text.Data
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Data;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using Decoder = NORRIRA.Decoder;
	
	
	/// <summary>
	/// Text.Data version of PPP LC Message
	/// </summary>
	[Message(MessageIdentity.DataPPP_LC_Message)]
	[DisplayName("PPP LC Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PppLcMessage
	{
       	private static void FormatMessage(Decoder.Messages.Data.PppLcMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
                MethodInfo messageFormatMethod = TextUtility.GetFormatMessageMethod(VersionInformation.EMPSLcRoot, Assembly.GetExecutingAssembly());
                if (messageFormatMethod != null)
                {
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IePPP_LCHeader.GetName(message.PPP_LCHeader), IePPP_LCHeader.GetValueText(message.PPP_LCHeader));
                IePPP_LCHeader.FormatIE(message.PPP_LCHeader, formatData, context);
                formatData.EndIE();
			}
		}
        public static string GetAdditionalInfoText(this Decoder.Messages.Data.PppLcMessage message)
        {
            if (message.TryDecodeMessage())
            {
                string result = string.Empty;
                result = string.Format("Code: {0}", NORRIRA.Decoder.Text.Data.Tables.PCM_PPP_LCP_CODETable.Lookup(message.PPP_LCHeader.Code));
                return result;
            }
            return string.Empty;
        }
	    public static bool FormatMessage(Message message,
				FormatData formatData,
				TextDecoderContext context)
		{
			bool handled = false;
			Decoder.Messages.Data.PppLcMessage customMessage = message as Decoder.Messages.Data.PppLcMessage;
			if (customMessage != null)
			{
				PppLcMessage.FormatMessage(customMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
        public static string GetAdditionalInfoText(Message message)
        {
            string result = string.Empty;
            Decoder.Messages.Data.PppLcMessage customMessage = message as Decoder.Messages.Data.PppLcMessage;

            if (customMessage != null)
            {
                result = GetAdditionalInfoText(customMessage);
            }
            return result;
        }
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
		  }
}
