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

	/// <summary>NokiaGsmRlcBlockCounters</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.NokiaGsmRlcBlockCounters)]
	[DisplayName("GSM RLC Block Counters")]
	public static class NokiaGsmRlcBlockCounters
	{
		private static void FormatMessage(Messages.Nokia.NokiaGsmRlcBlockCounters message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage_MessageHeader", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("Blocks", message.Blocks);
				formatData.AddField("Missing Blocks", message.MissingBlocks);
				formatData.AddField("Direction", string.Format("{0} ({1})", message.NokiaDirection, DirectionTable.Lookup(message.NokiaDirection)));
			}
		}
		
		/// <summary>FormatMessage</summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			Messages.Nokia.NokiaGsmRlcBlockCounters concreteMessage = message as Messages.Nokia.NokiaGsmRlcBlockCounters;
			if(concreteMessage != null)
			{
				FormatMessage(concreteMessage, formatData, context);
				handled = true;
			}
			
			return handled;
		}
	}
}
