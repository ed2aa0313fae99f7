using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;



namespace NORRIRA.Decoder.Text.L3
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("Abort")]
   [MessageAttribute(IdentityRepository.MessageIdentity.MM_Abort)]
   [Obfuscation(Feature = "renaming", Exclude = true)]
   public static class Abort
   {
      private static void FormatMessage(Messages.L3.Abort message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            MethodInfo baseTextMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly());
            if (baseTextMessageMethod != null)
               baseTextMessageMethod.Invoke(null, new object[] { message, formatData, context });
            
            formatData.BeginIE(IeRejectCause.GetName(message.rejectCause), IeRejectCause.GetValueText(message.rejectCause));
            IeRejectCause.FormatIE(message.rejectCause, formatData, context);
            formatData.EndIE();
            
         }
      }

      [Obfuscation(Feature = "renaming", Exclude = true)]
      public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
      {
         bool? retVal = false;
         Messages.L3.Abort TheMessage = message as Messages.L3.Abort;
         if (TheMessage != null)
         {
            FormatMessage(TheMessage, formatData, context);
            retVal = true;
         }
         return retVal.Value;
      }
   }
}
