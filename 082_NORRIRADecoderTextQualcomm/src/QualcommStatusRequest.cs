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
  [Message((MessageIdentity) 27971)]
  [DisplayName("Status Request")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommStatusRequest
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommStatusRequest message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(nameof (QualcommStatusRequest), Assembly.GetExecutingAssembly());
      if (formatMessageMethod != (MethodInfo) null)
        formatMessageMethod.Invoke((object) null, new object[3]
        {
          (object) message,
          (object) formatData,
          (object) context
        });
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommStatusRequest statusRequest = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommStatusRequest;
      if (statusRequest != null)
      {
        FormatMessage(statusRequest, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
