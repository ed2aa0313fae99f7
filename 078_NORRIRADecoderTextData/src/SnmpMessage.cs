namespace NORRIRA.Decoder.Text.Data
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Data;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using Decoder = NORRIRA.Decoder;
	
	
	/// <summary>
	/// Text.Data version of SNMP Message
	/// </summary>
	[Message(MessageIdentity.DataSNMP_Message)]
	[DisplayName("SNMP Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SnmpMessage
	{
       	private static void FormatMessage(Decoder.Messages.Data.SnmpMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
                MethodInfo messageFormatMethod = TextUtility.GetFormatMessageMethod(VersionInformation.EMPSLcRoot, Assembly.GetExecutingAssembly());
                if (messageFormatMethod != null)
                {
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
				
				formatData.BeginIE(IeIPHeader.GetName(message.IPHeader), IeIPHeader.GetValueText(message.IPHeader));
				IeIPHeader.FormatIE(message.IPHeader, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetAdditionalInfoText(this Decoder.Messages.Data.SnmpMessage message)
		{
			if (message.TryDecodeMessage())
			{
				string result = string.Empty;
				result = "SNMP";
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
			Decoder.Messages.Data.SnmpMessage customMessage = message as Decoder.Messages.Data.SnmpMessage;
			if (customMessage != null)
			{
				SnmpMessage.FormatMessage(customMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
        public static string GetAdditionalInfoText(Message message)
        {
            string result = string.Empty;
            Decoder.Messages.Data.SnmpMessage customMessage = message as Decoder.Messages.Data.SnmpMessage;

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
