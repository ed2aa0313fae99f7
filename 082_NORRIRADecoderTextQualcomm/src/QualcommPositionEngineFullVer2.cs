using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [MessageAttribute((MessageIdentity)(int)QualcommMessageIdentity.PositionEngineFullVer2)]
   [DisplayName("Position Engine Full Ver2")]
   public static class QualcommPositionEngineFullVer2
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommPositionEngineFullVer2 message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
if (formatMessageMethod != null)
{
  formatMessageMethod.Invoke(null, new object[]{ message, formatData, context });
}

            formatData.AddField("LOG_TYPE", message.LOG_TYPE);
            formatData.AddField("GPS_SESSION_COUNT", message.GPS_SESSION_COUNT);

            if (message.OptionalNavigationSolution != null)
            {
               formatData.BeginIE(IeNavigationSolution.GetName(message.OptionalNavigationSolution), IeNavigationSolution.GetValueText(message.OptionalNavigationSolution));
               IeNavigationSolution.FormatIE(message.OptionalNavigationSolution, formatData, context);
               formatData.EndIE();
            }
            if (message.OptionalAA_Data != null)
            {
               formatData.BeginIE(IeAA_Data.GetName(message.OptionalAA_Data), IeAA_Data.GetValueText(message.OptionalAA_Data));
               IeAA_Data.FormatIE(message.OptionalAA_Data, formatData, context);
               formatData.EndIE();
            }
            if (message.OptionalClockData != null)
            {
               formatData.BeginIE(IeClockData.GetName(message.OptionalClockData), IeClockData.GetValueText(message.OptionalClockData));
               IeClockData.FormatIE(message.OptionalClockData, formatData, context);
               formatData.EndIE();
            }
            if (message.OptionalSearchResultsData != null)
            {
               formatData.BeginIE(IeSearchResultsData.GetName(message.OptionalSearchResultsData), IeSearchResultsData.GetValueText(message.OptionalSearchResultsData));
               IeSearchResultsData.FormatIE(message.OptionalSearchResultsData, formatData, context);
               formatData.EndIE();
            }
            if (message.OptionalStandaloneParameters != null)
            {
               formatData.BeginIE(IeStandaloneParameters.GetName(message.OptionalStandaloneParameters), IeStandaloneParameters.GetValueText(message.OptionalStandaloneParameters));
               IeStandaloneParameters.FormatIE(message.OptionalStandaloneParameters, formatData, context);
               formatData.EndIE();
            }
            if (message.OptionalEphemerisInformation != null)
            {
               formatData.BeginIE(IeEphemerisInformation.GetName(message.OptionalEphemerisInformation), IeEphemerisInformation.GetValueText(message.OptionalEphemerisInformation));
               IeEphemerisInformation.FormatIE(message.OptionalEphemerisInformation, formatData, context);
               formatData.EndIE();
            }
            if (message.OptionalMissing_slash_OldEphemerisInformation != null)
            {
               formatData.BeginIE(IeMissing_slash_OldEphemerisInformation.GetName(message.OptionalMissing_slash_OldEphemerisInformation), IeMissing_slash_OldEphemerisInformation.GetValueText(message.OptionalMissing_slash_OldEphemerisInformation));
               IeMissing_slash_OldEphemerisInformation.FormatIE(message.OptionalMissing_slash_OldEphemerisInformation, formatData, context);
               formatData.EndIE();
            }
         }
      }

      public static bool FormatMessage(Message message,
                                       FormatData formatData,
                                       TextDecoderContext context)
      {
         bool isFormatted = false;
         var m = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommPositionEngineFullVer2;
         if (m != null)
         {
            FormatMessage(m, formatData, context);
            isFormatted = true;
         }
         return isFormatted;
      }
  }
}
