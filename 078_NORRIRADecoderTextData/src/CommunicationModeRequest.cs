using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
  [DisplayName("Communication Mode Request")]
  [Message(MessageIdentity.CommunicationModeRequest)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class CommunicationModeRequest
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Data.CommunicationModeRequest message, FormatData formatData, TextDecoderContext context)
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
      if (message is NORRIRA.Decoder.Messages.Data.CommunicationModeRequest message1)
      {
        CommunicationModeRequest.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
