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

	/// <summary>NokiaCnSmState</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.NokiaCnSmState)]
	[DisplayName("CN SM State")]
	public static class NokiaCnSmState
	{
		private static void FormatMessage(Messages.Nokia.NokiaCnSmState message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage_MessageHeader", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("contextId", message.contextId);
				formatData.AddField("smState", string.Format("{0} ({1})", message.smState, SmStateTableTable.Lookup(message.smState)));
			}
		}
		
		/// <summary>FormatMessage</summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			Messages.Nokia.NokiaCnSmState concreteMessage = message as Messages.Nokia.NokiaCnSmState;
			if(concreteMessage != null)
			{
				FormatMessage(concreteMessage, formatData, context);
				handled = true;
			}
			
			return handled;
		}
	}
}
