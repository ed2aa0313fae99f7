namespace NORRIRA.Decoder.Text.BraneNia
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.DataModel;

	/// <summary>
	/// E-MAC State DL
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("E-MAC State DL")]
	[MessageAttribute(IdentityRepository.MessageIdentity.TVP_LTE_LAS_MAC_STATE_DL)]
	public static class TvpLteLasMacStateDl
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacStateDl message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod(TextDecoder.VENDOR_FORMAT_METHOD, Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				if (message.OptionalState != null)
				{
					formatData.BeginIE(IeLteLasMacState.GetName(message.OptionalState), IeLteLasMacState.GetValueText(message.OptionalState));
					IeLteLasMacState.FormatIE(message.OptionalState, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalLteDlRbInfo != null)
				{
					formatData.BeginArray("OptionalLteDlRbInfo_LIST", string.Empty);
					foreach (NORRIRA.Decoder.Messages.BraneNia.IeLteDlRbInfo info in message.OptionalLteDlRbInfo)
					{
						formatData.BeginArrayItem(string.Empty);
						IeLteDlRbInfo.FormatIE(info, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacStateDl typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacStateDl;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
