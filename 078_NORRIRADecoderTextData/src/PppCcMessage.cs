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
	/// Text.Data version of PPP CC Message
	/// </summary>
	[Message(MessageIdentity.DataPPP_CC_Message)]
	[DisplayName("PPP CC Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PppCcMessage
	{
       	private static void FormatMessage(Decoder.Messages.Data.PppCcMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
                MethodInfo messageFormatMethod = TextUtility.GetFormatMessageMethod(VersionInformation.EMPSLcRoot, Assembly.GetExecutingAssembly());
                if (messageFormatMethod != null)
                {
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IePPP_CCHeader.GetName(message.PPP_CCHeader), IePPP_CCHeader.GetValueText(message.PPP_CCHeader));
                IePPP_CCHeader.FormatIE(message.PPP_CCHeader, formatData, context);
                formatData.EndIE();
			}
		}
        public static string GetAdditionalInfoText(this Decoder.Messages.Data.PppCcMessage message)
        {
            if (message.TryDecodeMessage())
            {
                string result = string.Format("Code: {0}", NORRIRA.Decoder.Text.Data.Tables.PCM_PPP_CC_CODETable.Lookup(message.PPP_CCHeader.Code));
                return result;
            }
            return string.Empty;
        }
	    public static bool FormatMessage(
				Message message,
				FormatData formatData,
				TextDecoderContext context)
		{
			bool handled = false;
			Decoder.Messages.Data.PppCcMessage customMessage = message as Decoder.Messages.Data.PppCcMessage;
			if (customMessage != null)
			{
				PppCcMessage.FormatMessage(customMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
        public static string GetAdditionalInfoText(Message message)
        {
            string result = string.Empty;
            Decoder.Messages.Data.PppCcMessage customMessage = message as Decoder.Messages.Data.PppCcMessage;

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
