namespace NORRIRA.Decoder.Text.L3
{
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.MmInformation)]
	[DisplayName("MM Information")]
	public static class MmInformation
	{
	
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.MmInformation message, FormatData formatData, TextDecoderContext context)
		{
	        if (message.TryDecodeMessage() == false) return;

	        // Call the protocol formatter, this will add any protocol specific fields/messages first

			var protocolMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly());
			if (protocolMethod != null)
			{
				protocolMethod.Invoke(null, new object[] {message, formatData, context});
			}
			
		
			// FullNameForNetwork is optional, if it has a value then print it
			if (message.OptionalfullNameForNetwork != null)
			{
				formatData.BeginIE("Full name for network", IeNetworkName.GetValueText(message.OptionalfullNameForNetwork));
				IeNetworkName.FormatIE(message.OptionalfullNameForNetwork, formatData, context);
				formatData.EndIE();
			}
					
			// ShortNameForNetwork is optional, if it has a value then print it
			if (message.OptionalshortNameForNetwork != null)
			{
				formatData.BeginIE("Short name for network", IeNetworkName.GetValueText(message.OptionalshortNameForNetwork));
				IeNetworkName.FormatIE(message.OptionalshortNameForNetwork, formatData, context);
				formatData.EndIE();
			}
					
			// LocalTimeZone is optional, if it has a value then print it
			if (message.OptionallocalTimeZone != null)
			{
				formatData.BeginIE("Local time zone", IeTimeZone.GetValueText(message.OptionallocalTimeZone));
				IeTimeZone.FormatIE(message.OptionallocalTimeZone, formatData, context);
				formatData.EndIE();
			}
					
			// UniversalTimeAndLocalTimeZone is optional, if it has a value then print it
			if (message.OptionaluniversalTimeAndLocalTimeZone != null)
			{
				formatData.BeginIE("Universal time and local time zone", IeTimeZoneAndTime.GetValueText(message.OptionaluniversalTimeAndLocalTimeZone));
				IeTimeZoneAndTime.FormatIE(message.OptionaluniversalTimeAndLocalTimeZone, formatData, context);
				formatData.EndIE();
			}
					
			// LsaIdentity is optional, if it has a value then print it
			if (message.OptionallsaIdentity != null)
			{
				formatData.BeginIE("LSA Identity", IeLsaIdentifier.GetValueText(message.OptionallsaIdentity));
				IeLsaIdentifier.FormatIE(message.OptionallsaIdentity, formatData, context);
				formatData.EndIE();
			}
					
			// NetworkDaylightSavingTime is optional, if it has a value then print it
			if (message.OptionalnetworkDaylightSavingTime != null)
			{
				formatData.BeginIE("Network Daylight Saving Time", IeDaylightSavingTime.GetValueText(message.OptionalnetworkDaylightSavingTime));
				IeDaylightSavingTime.FormatIE(message.OptionalnetworkDaylightSavingTime, formatData, context);
				formatData.EndIE();
			}
		}//FormatMessage()

 		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.L3.MmInformation realMessage = message as NORRIRA.Decoder.Messages.L3.MmInformation;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                return true;
            }
            return false;
        }//FormatMessage()
	}
}
