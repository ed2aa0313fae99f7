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
   [DisplayName("Quick Paging Channel Info")]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [MessageAttribute((MessageIdentity)(int)QualcommMessageIdentity.GeneralizedSearcherQuickPagingChannelInfo)]
   public static class QualcommGeneralizedSearcherQuickPagingChannelInfo
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGeneralizedSearcherQuickPagingChannelInfo message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            
System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
if (formatMessageMethod != null)
{
  formatMessageMethod.Invoke(null, new object[]{ message, formatData, context });
}
            IeQualcommGeneralizedSearcherLogPacket.FormatIE(message.contents, formatData, context);
         }
      }

      public static bool FormatMessage(Message message,
                                       FormatData formatData,
                                       TextDecoderContext context)
      {
         bool isFormatted = false;
         var m = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGeneralizedSearcherQuickPagingChannelInfo;
         if (m != null)
         {
            FormatMessage(m, formatData, context);
            isFormatted = true;
         }
         return isFormatted;
      }
   }
}
