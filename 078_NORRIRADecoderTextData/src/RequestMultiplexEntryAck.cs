using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
  [DisplayName("Request Multiplex Entry Ack")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message(MessageIdentity.RequestMultiplexEntryAck)]
  public static class RequestMultiplexEntryAck
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Data.RequestMultiplexEntryAck message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
      if (formatMessageMethod == (MethodInfo) null)
        return;
      formatMessageMethod.Invoke((object) null, (object[]) new object[3]
      {
        (object) message,
        (object) formatData,
        (object) context
      });
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      if (message is NORRIRA.Decoder.Messages.Data.RequestMultiplexEntryAck message1)
      {
        RequestMultiplexEntryAck.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
