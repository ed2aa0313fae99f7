namespace NORRIRA.Decoder.Text.HiSilicon
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.HiSilicon.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[Message(MessageIdentity.HiSiliconUeCapabilityVersion2QueryRequest)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("LTE UE Capability Query Request")]
	public static class HiSiliconUeCapabilityVersion2QueryRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeCapabilityVersion2QueryRequest message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("SimpleGlobalDecoder", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				string text = string.Empty;
				text = string.Format("Start Switch={0}", StartSwitch32Table.Lookup(message.StartSwitch));
				formatData.AddField("Contents", text);
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeCapabilityVersion2QueryRequest typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeCapabilityVersion2QueryRequest;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
}
