using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("MBMS Service Request")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)4175)]
	public static class MbmsServiceRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.MbmsServiceRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IeTlli.GetName(message.tlli), IeTlli.GetValueText(message.tlli));
				IeTlli.FormatIE(message.tlli, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeTemporaryMobileGroupIdentity.GetName(message.tmgi), IeTemporaryMobileGroupIdentity.GetValueText(message.tmgi));
				IeTemporaryMobileGroupIdentity.FormatIE(message.tmgi, formatData, context);
				formatData.EndIE();
				if (message.OptionalSESS_ID != null)
				{
					formatData.AddField("MBMS Session Identity", message.OptionalSESS_ID.mbmsSessionIdentity);
				}
				formatData.AddField("MS_IDRequestIndication", string.Format("({0}) {1}", message.MS_IDRequestIndication, MS_IDRequestIndicationTable.Lookup(message.MS_IDRequestIndication)));
			}
		}

		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool Decoded = false;
			NORRIRA.Decoder.Messages.L3.MbmsServiceRequest decodableMessage = message as NORRIRA.Decoder.Messages.L3.MbmsServiceRequest;

			if (decodableMessage != null)
			{
				FormatMessage(decodableMessage, formatData, context);
				Decoded = true;
			}

			return Decoded;
		}
	}
}
