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
 [DisplayName("Data Protocol Report L2R DL")]
 [MessageAttribute(MessageIdentity.TupDataProtocolReportL2RDl)]
 public static class TupDataProtocolReportL2RDl
 {
  private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupDataProtocolReportL2RDl message, FormatData formatData, TextDecoderContext context)
  {
   if(message.TryDecodeMessage())
   {
    System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("CardDecoderName", System.Reflection.Assembly.GetExecutingAssembly());
    if(formatMessageMethod != null)
    {
     formatMessageMethod.Invoke(null, new object[] {message, formatData, context});
    }
    IeTupDataProtocolReport.FormatIE(message.data, formatData, context);
   }
  }

  public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
  {
   bool messageFormatted = false;
   NORRIRA.Decoder.Messages.Tup.TupDataProtocolReportL2RDl messageObject = message as NORRIRA.Decoder.Messages.Tup.TupDataProtocolReportL2RDl;
   if(messageObject != null)
   {
    FormatMessage(messageObject, formatData, context);
    messageFormatted = true;
   }
   return messageFormatted;
  }
 }
}
