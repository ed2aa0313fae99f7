using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [MessageAttribute(MessageIdentity.LteEmmInformation)] [System.ComponentModel.DisplayName("EMM Information")]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Instantiated dynamically by ETS.")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EmmInformation
    {
        private static void FormatMessage( Messages.L3Eps.EmmInformation message, FormatData formatData, TextDecoderContext context )
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Hook.FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[] { message, formatData, context }); }
                // Information Element OptionalFullNetworkName
                if (message.OptionalFullNetworkName != null)
                {
                    formatData.BeginIE("Full Network Name", NORRIRA.Decoder.Text.L3.IeNetworkName.GetValueText(message.OptionalFullNetworkName));
                    NORRIRA.Decoder.Text.L3.IeNetworkName.FormatIE(message.OptionalFullNetworkName, formatData, context);
                    formatData.EndIE();
                }
                // Information Element OptionalShortNetworkName
                if (message.OptionalShortNetworkName != null)
                {
                    formatData.BeginIE("Short Network Name", NORRIRA.Decoder.Text.L3.IeNetworkName.GetValueText(message.OptionalShortNetworkName));
                    NORRIRA.Decoder.Text.L3.IeNetworkName.FormatIE(message.OptionalShortNetworkName, formatData, context);
                    formatData.EndIE();
                }
                // Information Element OptionalLocalTimeZone
                if (message.OptionalLocalTimeZone != null)
                {
                    formatData.BeginIE("Local Time Zone", NORRIRA.Decoder.Text.L3.IeTimeZone.GetValueText(message.OptionalLocalTimeZone));
                    NORRIRA.Decoder.Text.L3.IeTimeZone.FormatIE(message.OptionalLocalTimeZone, formatData, context);
                    formatData.EndIE();
                }
                // Information Element OptionalUniversalTimeAndLocalTimeZone
                if (message.OptionalUniversalTimeAndLocalTimeZone != null)
                {
                    formatData.BeginIE("Universal Time and local Time Zone", NORRIRA.Decoder.Text.L3.IeTimeZoneAndTime.GetValueText(message.OptionalUniversalTimeAndLocalTimeZone));
                    NORRIRA.Decoder.Text.L3.IeTimeZoneAndTime.FormatIE(message.OptionalUniversalTimeAndLocalTimeZone, formatData, context);
                    formatData.EndIE();
                }
                // Information Element OptionalNetworkDaylightSavingTime
                if (message.OptionalNetworkDaylightSavingTime != null)
                {
                    formatData.BeginIE("Network Daylight Saving Time", NORRIRA.Decoder.Text.L3.IeDaylightSavingTime.GetValueText(message.OptionalNetworkDaylightSavingTime));
                    NORRIRA.Decoder.Text.L3.IeDaylightSavingTime.FormatIE(message.OptionalNetworkDaylightSavingTime, formatData, context);
                    formatData.EndIE();
                }
            }   
        }  
        public static bool FormatMessage( NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context )
        {
            bool result = false;
            Messages.L3Eps.EmmInformation messageL3 = message as Messages.L3Eps.EmmInformation;
            if (messageL3 != null) 
            { 
                FormatMessage(messageL3,formatData,context); 
                result = true; 
            }
            return result;
        }
    }
}
