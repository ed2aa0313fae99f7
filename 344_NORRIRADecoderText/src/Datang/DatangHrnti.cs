using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Datang;

namespace NORRIRA.Decoder.Text.Datang
{
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.DATANG_HRNTI)]
	[DisplayName("H-RNTI")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	static public class DatangHrnti

	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Norvelio.NorvelioHrnti message, FormatData formatData, TextDecoderContext context)

		{
			if (message.TryDecodeMessage())
			{
				var FormatMessage = TextUtility.GetFormatMessageMethod("VariantMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (FormatMessage != null)
				{
					FormatMessage.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.BeginIE(IeBasicRadioParameters.GetName(message.parameters), IeBasicRadioParameters.GetValueText(message.parameters));
				IeBasicRadioParameters.FormatIE(message.parameters, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var retVal = false;
			var msg = message as NORRIRA.Decoder.Messages.Norvelio.NorvelioHrnti;
			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}
}
