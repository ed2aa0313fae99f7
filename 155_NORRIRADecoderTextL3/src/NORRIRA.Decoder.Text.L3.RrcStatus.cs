using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[Obfuscation(Feature = "renaming" ,Exclude = true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("RRC Status (UL-DCCH)")]
	[Framework.Text.Message(IdentityRepository.MessageIdentity.WelRrcStatus)]
	public static class RrcStatus
	{
		private static void FormatMessage(Messages.L3.RrcStatus message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod ("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage",
					Assembly.GetExecutingAssembly ());

				if (method != null)
				{
					method.Invoke (null, new object[] { message, formatData, context });
				}

				// Format member "protocolErrorInformation" of type "ProtocolErrorMoreInformation". 

				formatData.BeginIE("protocolErrorInformation" ,IeProtocolErrorMoreInformation.GetValueText(message.protocolErrorInformation));

				IeProtocolErrorMoreInformation.FormatIE(message.protocolErrorInformation, formatData, context);

				formatData.EndIE();


				if (message.OptionallaterNonCriticalExtensions != null)
				{
					if (message.OptionallaterNonCriticalExtensions.OptionalrrcStatus_r3_add_ext != null)
					{

						// Format member "rrcStatus-r3-add-ext" of type "RrcStatus_r3_add_ext_IEs". 

						formatData.BeginIE("rrcStatus-r3-add-ext" ,IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalrrcStatus_r3_add_ext));

						IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalrrcStatus_r3_add_ext, formatData, context);

						formatData.EndIE();



					}
				}
			}
		}

		[Obfuscation(Feature = "renaming" ,Exclude = true)]
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool found = false;
			Messages.L3.RrcStatus item = message as Messages.L3.RrcStatus;

			if (item != null)
			{
				FormatMessage(item, formatData, context);
				found = true;
			}

			return found;
		}
	}
}
