using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;



namespace NORRIRA.Decoder.Text.L3
{
   [MessageAttribute(IdentityRepository.MessageIdentity.MM_CmReestablishmentRequest)]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("CM Re-establishment Request")]
   [Obfuscation(Feature = "renaming", Exclude = true)]
   public static class CmReestablishmentRequest
   {
      private static void FormatMessage(Messages.L3.CmReestablishmentRequest message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            MethodInfo baseTextMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly());
            if (baseTextMessageMethod != null)
               baseTextMessageMethod.Invoke(null, new object[] { message, formatData, context });
            
            formatData.BeginIE(IeSpareHalfOctet.GetName(message.spareHalfOctet), IeSpareHalfOctet.GetValueText(message.spareHalfOctet));
            IeSpareHalfOctet.FormatIE(message.spareHalfOctet, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE(IeCipheringKeySequenceNumber.GetName(message.cipheringKeySequenceNumber), IeCipheringKeySequenceNumber.GetValueText(message.cipheringKeySequenceNumber));
            IeCipheringKeySequenceNumber.FormatIE(message.cipheringKeySequenceNumber, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE("Mobile station classmark", IeMobileStationClassmark2.GetValueText(message.mobileStationClassmark));
            IeMobileStationClassmark2.FormatIE(message.mobileStationClassmark, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE(IeMobileIdentity.GetName(message.mobileIdentity), IeMobileIdentity.GetValueText(message.mobileIdentity));
            IeMobileIdentity.FormatIE(message.mobileIdentity, formatData, context);
            formatData.EndIE();
            
            if (message.OptionallocationAreaIdentification != null)
            {
               formatData.BeginIE(IeLocationAreaIdentification.GetName(message.OptionallocationAreaIdentification), IeLocationAreaIdentification.GetValueText(message.OptionallocationAreaIdentification));
               IeLocationAreaIdentification.FormatIE(message.OptionallocationAreaIdentification, formatData, context);
               formatData.EndIE();
            }
            
            if (message.OptionalDeviceProperties != null)
            {
               formatData.BeginIE(IeDeviceProperties.GetName(message.OptionalDeviceProperties), IeDeviceProperties.GetValueText(message.OptionalDeviceProperties));
               IeDeviceProperties.FormatIE(message.OptionalDeviceProperties, formatData, context);
               formatData.EndIE();
            }

         }
      }

      [Obfuscation(Feature = "renaming", Exclude = true)]
      public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
      {
         bool? retVal = false;
         Messages.L3.CmReestablishmentRequest TheMessage = message as Messages.L3.CmReestablishmentRequest;
         if (TheMessage != null)
         {
            FormatMessage(TheMessage, formatData, context);
            retVal = true;
         }
         return retVal.Value;
      }
   }
}
