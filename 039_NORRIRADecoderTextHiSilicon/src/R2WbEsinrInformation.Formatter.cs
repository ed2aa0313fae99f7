using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[DisplayName("R2 WB ESINR Information")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)65495)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class R2WbEsinrInformation
	{
		static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.R2WbEsinrInformation message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// format variations
				MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageVariations", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}

				// format message contents
				string fieldValue = string.Empty;
				if (message.SR2Esnr != null)
				{
					formatData.BeginArray("SR2Esnr", string.Empty);
					foreach (short element in message.SR2Esnr)
					{
						fieldValue = string.Format("{0}", element);
						formatData.BeginArrayItem(fieldValue);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;

			NORRIRA.Decoder.Messages.HiSilicon.R2WbEsinrInformation specificMessage = message as NORRIRA.Decoder.Messages.HiSilicon.R2WbEsinrInformation;
			if (specificMessage != null)
			{
				FormatMessage(specificMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}
}
