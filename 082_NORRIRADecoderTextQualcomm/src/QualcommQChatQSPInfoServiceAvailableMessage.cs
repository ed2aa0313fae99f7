using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using TDT = NORRIRA.Decoder.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message((MessageIdentity) 58365)]
  [DisplayName("QChat QSP Info Service Available")]
  public static class QualcommQChatQSPInfoServiceAvailableMessage
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommQChatQSPInfoServiceAvailableMessage message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("QChat_CDM__QualcommQChatQSPInfoServiceAvailableMessage", Assembly.GetExecutingAssembly());
        if (formatMessageMethod != (MethodInfo) null)
          formatMessageMethod.Invoke((object) null, new object[3]
          {
            (object) message,
            (object) formatData,
            (object) context
          });
        formatData.AddField("QSP version", (object) message.QspVersion);
      }
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommQChatQSPInfoServiceAvailableMessage availableMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommQChatQSPInfoServiceAvailableMessage;
      if (availableMessage != null)
      {
        FormatMessage(availableMessage, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
