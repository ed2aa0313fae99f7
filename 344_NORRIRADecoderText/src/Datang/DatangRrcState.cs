using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Datang;

namespace NORRIRA.Decoder.Text.Datang
{
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.DATANG_RRC_STATE)]
	[DisplayName("RRC State")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	static public class DatangRrcState
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Norvelio.NorvelioRrcState message, FormatData formatData, TextDecoderContext context)

		{
			if (message.TryDecodeMessage())
			{
				var FormatMessage = TextUtility.GetFormatMessageMethod("VariantMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (FormatMessage != null)
				{
					FormatMessage.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.BeginIE(IeOtherRadioParameters.GetName(message.parameters), IeOtherRadioParameters.GetValueText(message.parameters));
				IeOtherRadioParameters.FormatIE(message.parameters, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var retVal = false;
			var msg = message as NORRIRA.Decoder.Messages.Norvelio.NorvelioRrcState;
			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}
}
