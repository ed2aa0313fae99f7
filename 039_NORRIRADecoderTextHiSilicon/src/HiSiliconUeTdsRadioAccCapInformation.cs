using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Text;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("UE TDS Radio Access Capabilities Information")]
	[Message(65038u)]
	public static class HiSiliconUeTdsRadioAccCapInformation
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsRadioAccCapInformation message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				IeTdsRadioAccCapInformation.FormatIE(message.TdsRadioAccCapInformation, formatData, context);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsRadioAccCapInformation hiSiliconUeTdsRadioAccCapInformation = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsRadioAccCapInformation;
			if (hiSiliconUeTdsRadioAccCapInformation != null)
			{
				HiSiliconUeTdsRadioAccCapInformation.FormatMessage(hiSiliconUeTdsRadioAccCapInformation, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
