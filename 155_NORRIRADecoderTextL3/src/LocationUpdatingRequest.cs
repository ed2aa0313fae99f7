using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;



namespace NORRIRA.Decoder.Text.L3
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("Location Updating Request")]
   [MessageAttribute(IdentityRepository.MessageIdentity.MM_LocationUpdatingRequest)]
   [Obfuscation(Feature = "renaming", Exclude = true)]
   public static class LocationUpdatingRequest
   {
      private static void FormatMessage(Messages.L3.LocationUpdatingRequest message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            MethodInfo baseTextMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly());
            if (baseTextMessageMethod != null)
               baseTextMessageMethod.Invoke(null, new object[] { message, formatData, context });
            
            formatData.BeginIE(IeCipheringKeySequenceNumber.GetName(message.cipheringKeySequenceNumber), IeCipheringKeySequenceNumber.GetValueText(message.cipheringKeySequenceNumber));
            IeCipheringKeySequenceNumber.FormatIE(message.cipheringKeySequenceNumber, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE(IeLocationUpdatingType.GetName(message.locationUpdatingType), IeLocationUpdatingType.GetValueText(message.locationUpdatingType));
            IeLocationUpdatingType.FormatIE(message.locationUpdatingType, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE(IeLocationAreaIdentification.GetName(message.locationAreaIdentification), IeLocationAreaIdentification.GetValueText(message.locationAreaIdentification));
            IeLocationAreaIdentification.FormatIE(message.locationAreaIdentification, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE("Mobile station classmark", IeMobileStationClassmark1.GetValueText(message.mobileStationClassmark));
            IeMobileStationClassmark1.FormatIE(message.mobileStationClassmark, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE(IeMobileIdentity.GetName(message.mobileIdentity), IeMobileIdentity.GetValueText(message.mobileIdentity));
            IeMobileIdentity.FormatIE(message.mobileIdentity, formatData, context);
            formatData.EndIE();
            
            if (message.OptionalmobileStationClassmarkForUmts != null)
            {
               formatData.BeginIE("Mobile station classmark for UMTS", IeMobileStationClassmark2.GetValueText(message.OptionalmobileStationClassmarkForUmts));
               IeMobileStationClassmark2.FormatIE(message.OptionalmobileStationClassmarkForUmts, formatData, context);
               formatData.EndIE();
            }
            
            if (message.OptionaladditionalUpdateParameters != null)
            {
               formatData.BeginIE("Additional update parameters", IeAdditionalUpdateParameters.GetValueText(message.OptionaladditionalUpdateParameters));
               IeAdditionalUpdateParameters.FormatIE(message.OptionaladditionalUpdateParameters, formatData, context);
               formatData.EndIE();
            }
            
            if (message.OptionalDeviceProperties != null)
            {
               formatData.BeginIE(IeDeviceProperties.GetName(message.OptionalDeviceProperties), IeDeviceProperties.GetValueText(message.OptionalDeviceProperties));
               IeDeviceProperties.FormatIE(message.OptionalDeviceProperties, formatData, context);
               formatData.EndIE();
            }
            
            if (message.OptionalMsNetworkFeatureSupport != null)
            {
               formatData.BeginIE(IeMsNetworkFeatureSupport.GetName(message.OptionalMsNetworkFeatureSupport), IeMsNetworkFeatureSupport.GetValueText(message.OptionalMsNetworkFeatureSupport));
               IeMsNetworkFeatureSupport.FormatIE(message.OptionalMsNetworkFeatureSupport, formatData, context);
               formatData.EndIE();
            }

         }
      }

      [Obfuscation(Feature = "renaming", Exclude = true)]
      public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
      {
         bool? retVal = false;
         Messages.L3.LocationUpdatingRequest TheMessage = message as Messages.L3.LocationUpdatingRequest;
         if (TheMessage != null)
         {
            FormatMessage(TheMessage, formatData, context);
            retVal = true;
         }
         return retVal.Value;
      }
   }
}
