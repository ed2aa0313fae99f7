using System;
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
	[Message(MessageIdentity.ViaCpProtocolRevInUseRsp)]
	[DisplayName("CP Get Protocol Revision In Use Response")]
	public static class ViaCpProtocolRevInUseRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpProtocolRevInUseRsp message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("DmDefaultRsp", Assembly.GetExecutingAssembly());
				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[]{message,formatData,context});
				}

				formatData.AddField("ViaCdmaPrev", String.Format("{0} - ({1})", message.ViaCdmaPrev, ViaCpPRevTable.Lookup(message.ViaCdmaPrev)));
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, 
			TextDecoderContext context)
		{
			bool isFormated = false;

			Messages.VIA.ViaCpProtocolRevInUseRsp theMessage = message as Messages.VIA.ViaCpProtocolRevInUseRsp;

			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);

				isFormated = true;
			}

			return isFormated;
		}
	}
}
