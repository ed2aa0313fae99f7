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
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Packet Mobile TBF Status")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)4166)]
	public static class PacketalvoZoTbfStatus
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketalvoZoTbfStatus message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IeGlobalTFI.GetName(message.globalTFI), IeGlobalTFI.GetValueText(message.globalTFI));
				IeGlobalTFI.FormatIE(message.globalTFI, formatData, context);
				formatData.EndIE();
				formatData.AddField("TBF_CAUSE", string.Format("({0}) {1}", message.TBF_CAUSE, TBF_CAUSETable.Lookup(message.TBF_CAUSE)));
				if (message.OptionalSTATUS != null)
				{
					formatData.AddField("STATUS_MESSAGE_TYPE", string.Format("({0}) {1}", message.OptionalSTATUS.STATUS_MESSAGE_TYPE, RLC_MESSAGE_TYPE_DLTable.Lookup(message.OptionalSTATUS.STATUS_MESSAGE_TYPE)));
				}
			}
		}

		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool Decoded = false;
			NORRIRA.Decoder.Messages.L3.PacketalvoZoTbfStatus decodableMessage = message as NORRIRA.Decoder.Messages.L3.PacketalvoZoTbfStatus;

			if (decodableMessage != null)
			{
				FormatMessage(decodableMessage, formatData, context);
				Decoded = true;
			}

			return Decoded;
		}
	}
}
