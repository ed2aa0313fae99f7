using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Datang;

namespace NORRIRA.Decoder.Text.Datang
{
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.DATANG_RELEASE_REQUEST_TO_UE)]
	[DisplayName("Release Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	static public class DatangReleaseRequestToUe

	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Norvelio.NorvelioReleaseRequestToUe message, FormatData formatData, TextDecoderContext context)

		{
			if (message.TryDecodeMessage())
			{
				var FormatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (FormatMessage != null)
				{
					FormatMessage.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("Device Type", message.DeviceType);
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var retVal = false;
			var msg = message as NORRIRA.Decoder.Messages.Norvelio.NorvelioReleaseRequestToUe;
			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}
}
