using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.GmmGmmInformation), DisplayName("GMM Information"), Obfuscation(Exclude=true, Feature="renaming")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GmmGmmInformation
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GmmGmmInformation message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GmmMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					MethodInfo method = formatMessageMethod;
					object[] arguments = new object[3];
					arguments[0] = message;
					arguments[1] = formatData;
					arguments[2] = context;
					method.Invoke(null, arguments);
				}
				if (message.OptionalfullNameForNetwork != null)
				{
					formatData.BeginIE("Full Name for Network", IeNetworkName.GetValueText(message.OptionalfullNameForNetwork));
					IeNetworkName.FormatIE(message.OptionalfullNameForNetwork, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalshortNameForNetwork != null)
				{
					formatData.BeginIE("Short Name for Network", IeNetworkName.GetValueText(message.OptionalshortNameForNetwork));
					IeNetworkName.FormatIE(message.OptionalshortNameForNetwork, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionallocalTimeZone != null)
				{
					formatData.BeginIE("Local Time Zone", IeTimeZone.GetValueText(message.OptionallocalTimeZone));
					IeTimeZone.FormatIE(message.OptionallocalTimeZone, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionaluniversalTimeAndLocalTimeZone != null)
				{
					formatData.BeginIE("Universal Time and Local Time Zone", IeTimeZoneAndTime.GetValueText(message.OptionaluniversalTimeAndLocalTimeZone));
					IeTimeZoneAndTime.FormatIE(message.OptionaluniversalTimeAndLocalTimeZone, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionallsaIdentity != null)
				{
					formatData.BeginIE("LSA Identity", IeLsaIdentifier.GetValueText(message.OptionallsaIdentity));
					IeLsaIdentifier.FormatIE(message.OptionallsaIdentity, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalnetworkDaylightSavingTime != null)
				{
					formatData.BeginIE("Network Daylight Saving Time", IeDaylightSavingTime.GetValueText(message.OptionalnetworkDaylightSavingTime));
					IeDaylightSavingTime.FormatIE(message.OptionalnetworkDaylightSavingTime, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.L3.GmmGmmInformation gmmGmmInformation = ((object)message) as NORRIRA.Decoder.Messages.L3.GmmGmmInformation;
			if (gmmGmmInformation != null)
			{
				NORRIRA.Decoder.Text.L3.GmmGmmInformation.FormatMessage(gmmGmmInformation, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
