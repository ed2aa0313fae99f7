using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.Decoder.Text.VIA.Tables;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.VIA
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.ViaCpSlcStateSpyRsp)]
	[DisplayName("CP SLC State Spy Response")]
	public static class ViaCpSlcStateSpyRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpSlcStateSpyRsp message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("DmDefaultRsp", Assembly.GetExecutingAssembly());
				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[]{message,formatData,context});
				}
				formatData.AddField("SystemTime", message.SystemTime);

				string HelpText = string.Empty;
				HelpText = string.Format("{0}", ViaSessionStateTable.Lookup(message.State));
				formatData.AddField("State", HelpText);
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, 
			TextDecoderContext context)
		{
			bool isFormated = false;

			Messages.VIA.ViaCpSlcStateSpyRsp theMessage = message as Messages.VIA.ViaCpSlcStateSpyRsp;

			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);

				isFormated = true;
			}

			return isFormated;
		}
	}
}
