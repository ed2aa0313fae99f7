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

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Equipment Unbind Request")]
	[Message(65475u)]
	public static class HiSiliconAgentEquipmentUnbindRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentEquipmentUnbindRequest message, FormatData formatData, TextDecoderContext context)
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
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentEquipmentUnbindRequest hiSiliconAgentEquipmentUnbindRequest = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentEquipmentUnbindRequest;
			if (hiSiliconAgentEquipmentUnbindRequest != null)
			{
				HiSiliconAgentEquipmentUnbindRequest.FormatMessage(hiSiliconAgentEquipmentUnbindRequest, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
