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
  [Message((MessageIdentity) 57894)]
  [DisplayName("IMS Video Encoder")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommImsVideoEncoder
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVideoEncoder message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(nameof (QualcommImsVideoEncoder), Assembly.GetExecutingAssembly());
        if (formatMessageMethod != (MethodInfo) null)
          formatMessageMethod.Invoke((object) null, new object[3]
          {
            (object) message,
            (object) formatData,
            (object) context
          });
        formatData.AddField("Version", (object) message.Version);
      }
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVideoEncoder videoEncoder = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVideoEncoder;
      if (videoEncoder != null)
      {
        FormatMessage(videoEncoder, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
