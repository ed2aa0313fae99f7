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
	[DisplayName("R1 WB ESINR Information")]
	[Message(65494u)]
	public static class R1WbEsinrInformation
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.R1WbEsinrInformation message, FormatData formatData, TextDecoderContext context)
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
				formatData.AddField("SR1ESNR", message.SR1Esnr);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.HiSilicon.R1WbEsinrInformation r1WbEsinrInformation = message as NORRIRA.Decoder.Messages.HiSilicon.R1WbEsinrInformation;
			if (r1WbEsinrInformation != null)
			{
				R1WbEsinrInformation.FormatMessage(r1WbEsinrInformation, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
