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
	[Message(MessageIdentity.ViaCpHoPrevTraceRsp)]
	[DisplayName("CP Hand Off Protocol Revision Trace Response")]
	public static class ViaCpHoPrevTraceRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpHoPrevTraceRsp message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("ViaCpProtocolRevInUseRsp", Assembly.GetExecutingAssembly());
				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[]{message,formatData,context});
				}
				formatData.AddField("SystemTime", message.SystemTime);
				formatData.AddField("ViaBaseStationPrev", String.Format("{0} - ({1})", message.ViaBaseStationPrev, ViaCpPRevTable.Lookup(message.ViaBaseStationPrev)));
				formatData.AddField("ViaCdmaPrevInUse", String.Format("{0} - ({1})", message.ViaCdmaPrevInUse, ViaCpPRevTable.Lookup(message.ViaCdmaPrevInUse)));
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, 
			TextDecoderContext context)
		{
			bool isFormated = false;

			Messages.VIA.ViaCpHoPrevTraceRsp theMessage = message as Messages.VIA.ViaCpHoPrevTraceRsp;

			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);

				isFormated = true;
			}

			return isFormated;
		}
	}
}
