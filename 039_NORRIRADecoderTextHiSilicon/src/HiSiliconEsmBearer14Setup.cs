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
	[DisplayName("ESM Bearer 14 Setup")]
	[Message(64138u)]
	public static class HiSiliconEsmBearer14Setup
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer14Setup message, FormatData formatData, TextDecoderContext context)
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
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer14Setup hiSiliconEsmBearer14Setup = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer14Setup;
			if (hiSiliconEsmBearer14Setup != null)
			{
				HiSiliconEsmBearer14Setup.FormatMessage(hiSiliconEsmBearer14Setup, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
