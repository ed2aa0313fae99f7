using System;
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
  [Message((MessageIdentity) 24062)]
  [DisplayName("UMTS Version Number Request")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommUmtsVersionNumberRequest
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommUmtsVersionNumberRequest message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("QChat_CDM__QualcommQChatQSPInfoServiceAvailableMessage", Assembly.GetExecutingAssembly());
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
      NORRIRA.Decoder.Messages.Qualcomm.QualcommUmtsVersionNumberRequest versionNumberRequest = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommUmtsVersionNumberRequest;
      if (versionNumberRequest != null)
      {
        FormatMessage(versionNumberRequest, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
