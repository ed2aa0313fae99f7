namespace NORRIRA.Decoder.Text.Nokia
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Diagnostics.Contracts;
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Text.Nokia.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.L3;
	using NORRIRA.IdentityRepository;

	/// <summary>NokiaWcdmaRlcThroughput</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.NokiaWcdmaRlcThroughput)]
	[DisplayName("WCDMA RLC Throughput")]
	public static class NokiaWcdmaRlcThroughput
	{
		private static void FormatMessage(Messages.Nokia.NokiaWcdmaRlcThroughput message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage_MessageHeader", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				if(message.OptionalTIMESTAMP != null)
				{
					formatData.AddField("Timestamp", message.OptionalTIMESTAMP.TimeStamp);
				}
				string indexText = string.Empty;
				if(message.RadioBearerData != null)
				{
					formatData.BeginArray("RadioBearerData", string.Empty);
					foreach(Messages.Nokia.NokiaWcdmaRlcThroughput.RadioBearerDataElement item in message.RadioBearerData)
					{
						formatData.BeginArrayItem(indexText);
						formatData.AddField("radioBearerId", item.radioBearerId);
						formatData.AddField("Direction", string.Format("{0} ({1})", item.NokiaDirection, NokiaRadioBearerDirectionTable.Lookup(item.NokiaDirection)));
						formatData.AddField("numBits", item.numBits);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
		/// <summary>FormatMessage</summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			Messages.Nokia.NokiaWcdmaRlcThroughput concreteMessage = message as Messages.Nokia.NokiaWcdmaRlcThroughput;
			if(concreteMessage != null)
			{
				FormatMessage(concreteMessage, formatData, context);
				handled = true;
			}
			
			return handled;
		}
	}
}
