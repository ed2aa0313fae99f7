using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Decoder.Text.Datang.Tables;

namespace NORRIRA.Decoder.Text.Datang
{
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.DATANG_ACCESS_INDICATION_FROM_UE)]
	[DisplayName("Access Indication (from UE)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	static public class DatangAccessIndicationFromUe
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Norvelio.NorvelioAccessIndicationFromUe message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo FormatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (FormatMessage != null)
				{
					FormatMessage.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("Device Type", message.DeviceType);
				formatData.AddField("Error Cause", message.ErrorCause);
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var retVal = false;
			var msg = message as NORRIRA.Decoder.Messages.Norvelio.NorvelioAccessIndicationFromUe;
			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}
}
