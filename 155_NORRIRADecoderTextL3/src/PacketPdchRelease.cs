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
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Packet PDCH Release")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)4131)]
	public static class PacketPdchRelease
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketPdchRelease message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IePageMode.GetName(message.pageMode), IePageMode.GetValueText(message.pageMode));
				IePageMode.FormatIE(message.pageMode, formatData, context);
				formatData.EndIE();
				string casted = string.Empty;
				if (message.TimeslotsAvailable != null)
				{
					formatData.BeginArray("Timeslots Available", string.Empty);
					foreach (byte arrayItem in message.TimeslotsAvailable)
					{
						casted = string.Format("{0}", TS_AssignedTable.Lookup(arrayItem));
						formatData.BeginArrayItem(casted);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool Decoded = false;
			NORRIRA.Decoder.Messages.L3.PacketPdchRelease decodableMessage = message as NORRIRA.Decoder.Messages.L3.PacketPdchRelease;

			if (decodableMessage != null)
			{
				FormatMessage(decodableMessage, formatData, context);
				Decoded = true;
			}

			return Decoded;
		}
	}
}
