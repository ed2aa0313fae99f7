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
  [Message((MessageIdentity) 26695)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("Bad Security Mode Password")]
  public static class QualcommBadSecurityModePasswordResponse
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommBadSecurityModePasswordResponse message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(nameof (QualcommBadSecurityModePasswordResponse), Assembly.GetExecutingAssembly());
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
      NORRIRA.Decoder.Messages.Qualcomm.QualcommBadSecurityModePasswordResponse passwordResponse = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommBadSecurityModePasswordResponse;
      if (passwordResponse != null)
      {
        FormatMessage(passwordResponse, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
