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
	/// Text.Data version of DNS Message
	/// </summary>
	[Message(MessageIdentity.DataDNS)]
	[DisplayName("DNS Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DnsMessage
	{
       	private static void FormatMessage(Decoder.Messages.Data.DnsMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
                MethodInfo messageFormatMethod = TextUtility.GetFormatMessageMethod(VersionInformation.EMPSLcRoot, Assembly.GetExecutingAssembly());
                if (messageFormatMethod != null)
                {
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeDNSHeader.GetName(message.DNSHeader), IeDNSHeader.GetValueText(message.DNSHeader));
                IeDNSHeader.FormatIE(message.DNSHeader, formatData, context);
                formatData.EndIE();
               
                formatData.BeginIE(IeShowIfMessageIsTruncated.GetName(message.ShowIfMessageIsTruncated), IeShowIfMessageIsTruncated.GetValueText(message.ShowIfMessageIsTruncated));
                IeShowIfMessageIsTruncated.FormatIE(message.ShowIfMessageIsTruncated, formatData, context);
                formatData.EndIE();
               
			}
        }
		
		public static string GetAdditionalInfoText(this Decoder.Messages.Data.DnsMessage message)
		{
			if (message.TryDecodeMessage()){
                    string result = string.Empty;
                    result = string.Format("Code: {0}", NORRIRA.Decoder.Text.Data.Tables.PCM_DNS_OPCODETable.Lookup(message.DNSHeader.DNSFlags.Opcode));
                    return result;
			}
			return string.Empty;
		}
		
	    public static bool FormatMessage(Message message,
                FormatData formatData,
                TextDecoderContext context)
		{
			bool handled = false;
			
            Decoder.Messages.Data.DnsMessage customMessage = message as Decoder.Messages.Data.DnsMessage;
            
			if (customMessage != null)
			{
				DnsMessage.FormatMessage(customMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
        public static string GetAdditionalInfoText(Message message)
        {
            string result = string.Empty;
            Decoder.Messages.Data.DnsMessage customMessage = message as Decoder.Messages.Data.DnsMessage ;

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
