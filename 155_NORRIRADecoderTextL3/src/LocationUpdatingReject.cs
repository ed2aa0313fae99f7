using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;



namespace NORRIRA.Decoder.Text.L3
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("Location Updating Reject")]
   [MessageAttribute(IdentityRepository.MessageIdentity.MM_LocationUpdatingReject)]
   [Obfuscation(Feature = "renaming", Exclude = true)]
   public static class LocationUpdatingReject
   {
      private static void FormatMessage(Messages.L3.LocationUpdatingReject message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            MethodInfo baseTextMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly());
            if (baseTextMessageMethod != null)
               baseTextMessageMethod.Invoke(null, new object[] { message, formatData, context });
            
            formatData.BeginIE(IeRejectCause.GetName(message.rejectCause), IeRejectCause.GetValueText(message.rejectCause));
            IeRejectCause.FormatIE(message.rejectCause, formatData, context);
            formatData.EndIE();
            
            if (message.OptionalT3246Value != null)
            {
               formatData.BeginIE("T3246 Value", IeMmTimer.GetValueText(message.OptionalT3246Value));
               IeMmTimer.FormatIE(message.OptionalT3246Value, formatData, context);
               formatData.EndIE();
            }

         }
      }

      [Obfuscation(Feature = "renaming", Exclude = true)]
      public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
      {
         bool? retVal = false;
         Messages.L3.LocationUpdatingReject TheMessage = message as Messages.L3.LocationUpdatingReject;
         if (TheMessage != null)
         {
            FormatMessage(TheMessage, formatData, context);
            retVal = true;
         }
         return retVal.Value;
      }
   }
}
