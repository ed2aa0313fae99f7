namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.Text;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using DataModel = NORRIRA.DataModel;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(IdentityRepository.MessageIdentity.DecodableMessage_L3L_DETACH_ACCEPT)]
	[DisplayName("Detach Accept")]
	public static class DetachAccept
	{
		private static void FormatMessage(Messages.L3Eps.DetachAccept message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(IeDetachType.ExtensionMethodClassName, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.L3Eps.DetachAccept converted = message as Messages.L3Eps.DetachAccept;
			if (null != converted)
			{
				FormatMessage(converted, formatData, context);

				result = true;
			}

			return result;
		}
	}
}
