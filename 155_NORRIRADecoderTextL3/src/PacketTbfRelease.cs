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
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Packet TBF Release")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)4104)]
	public static class PacketTbfRelease
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketTbfRelease message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				IePageMode.FormatIE(message.pageMode, formatData, context);
				if (message.OptionalCONT != null)
				{
					formatData.BeginIE(IeGlobalTFI.GetName(message.OptionalCONT.globalTFI), IeGlobalTFI.GetValueText(message.OptionalCONT.globalTFI));
					IeGlobalTFI.FormatIE(message.OptionalCONT.globalTFI, formatData, context);
					formatData.EndIE();
					formatData.AddField("UPLINK_RELEASE", string.Format("({0}) {1}", message.OptionalCONT.UPLINK_RELEASE, TBF_RELEASETable.Lookup(message.OptionalCONT.UPLINK_RELEASE)));
					formatData.AddField("DOWNLINK_RELEASE", string.Format("({0}) {1}", message.OptionalCONT.DOWNLINK_RELEASE, TBF_RELEASETable.Lookup(message.OptionalCONT.DOWNLINK_RELEASE)));
					formatData.AddField("TBF_RELEASE_CAUSE", string.Format("({0}) {1}", message.OptionalCONT.TBF_RELEASE_CAUSE, TBF_RELEASE_CAUSETable.Lookup(message.OptionalCONT.TBF_RELEASE_CAUSE)));
				}
			}
		}

		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool Decoded = false;
			NORRIRA.Decoder.Messages.L3.PacketTbfRelease decodableMessage = message as NORRIRA.Decoder.Messages.L3.PacketTbfRelease;

			if (decodableMessage != null)
			{
				FormatMessage(decodableMessage, formatData, context);
				Decoded = true;
			}

			return Decoded;
		}
	}
}
