using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;



namespace NORRIRA.Decoder.Text.L3
{
   [MessageAttribute(IdentityRepository.MessageIdentity.MM_CmServiceAbort)]
   [DisplayName("CM Service Abort")]
   [Obfuscation(Feature = "renaming", Exclude = true)]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class CmServiceAbort
   {
      private static void FormatMessage(Messages.L3.CmServiceAbort message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            MethodInfo baseTextMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly());
            if (baseTextMessageMethod != null)
               baseTextMessageMethod.Invoke(null, new object[] { message, formatData, context });
            
         }
      }

      [Obfuscation(Feature = "renaming", Exclude = true)]
      public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
      {
         bool? retVal = false;
         Messages.L3.CmServiceAbort TheMessage = message as Messages.L3.CmServiceAbort;
         if (TheMessage != null)
         {
            FormatMessage(TheMessage, formatData, context);
            retVal = true;
         }
         return retVal.Value;
      }
   }
}
