using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;



namespace NORRIRA.Decoder.Text.L3
{
   [MessageAttribute(IdentityRepository.MessageIdentity.MM_ImsiDetachIndication)]
   [DisplayName("IMSI Detach Indication")]
   [Obfuscation(Feature = "renaming", Exclude = true)]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class ImsiDetachIndication
   {
      private static void FormatMessage(Messages.L3.ImsiDetachIndication message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            MethodInfo baseTextMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly());
            if (baseTextMessageMethod != null)
               baseTextMessageMethod.Invoke(null, new object[] { message, formatData, context });
            
            formatData.BeginIE("Mobile station classmark", IeMobileStationClassmark1.GetValueText(message.mobileStationClassmark));
            IeMobileStationClassmark1.FormatIE(message.mobileStationClassmark, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE(IeMobileIdentity.GetName(message.mobileIdentity), IeMobileIdentity.GetValueText(message.mobileIdentity));
            IeMobileIdentity.FormatIE(message.mobileIdentity, formatData, context);
            formatData.EndIE();

         }
      }

      [Obfuscation(Feature = "renaming", Exclude = true)]
      public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
      {
         bool? retVal = false;
         Messages.L3.ImsiDetachIndication TheMessage = message as Messages.L3.ImsiDetachIndication;
         if (TheMessage != null)
         {
            FormatMessage(TheMessage, formatData, context);
            retVal = true;
         }
         return retVal.Value;
      }
   }
}
