using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Text.Tup
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 [DisplayName("Scan Frequency Report")]
 [MessageAttribute(MessageIdentity.TupScanFreqReport)]
 public static class TupScanFreqReport
 {
  private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupScanFreqReport message, FormatData formatData, TextDecoderContext context)
  {
   if(message.TryDecodeMessage())
   {
    System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("CardDecoderName", System.Reflection.Assembly.GetExecutingAssembly());
    if(formatMessageMethod != null)
    {
     formatMessageMethod.Invoke(null, new object[] {message, formatData, context});
    }
    IeTupScanFreqReportContents.FormatIE(message.contents, formatData, context);
   }
  }

  public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
  {
   bool messageFormatted = false;
   NORRIRA.Decoder.Messages.Tup.TupScanFreqReport messageObject = message as NORRIRA.Decoder.Messages.Tup.TupScanFreqReport;
   if(messageObject != null)
   {
    FormatMessage(messageObject, formatData, context);
    messageFormatted = true;
   }
   return messageFormatted;
  }
 }
}
