using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("WCDMA BLER Info Response")]
	[Message(64769u)]
	public static class HiSiliconWcdmaBlerInfoCnf
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWcdmaBlerInfoCnf message, FormatData formatData, TextDecoderContext context)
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
				string value = string.Empty;
				value = string.Format("{0} ()", NORRIRA.Decoder.Text.HiSilicon.Tables.ErrorCodeTable.Lookup(message.ErrorCode));
				formatData.AddField("Result", value, new object[0]);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWcdmaBlerInfoCnf hiSiliconWcdmaBlerInfoCnf = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWcdmaBlerInfoCnf;
			if (hiSiliconWcdmaBlerInfoCnf != null)
			{
				HiSiliconWcdmaBlerInfoCnf.FormatMessage(hiSiliconWcdmaBlerInfoCnf, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
