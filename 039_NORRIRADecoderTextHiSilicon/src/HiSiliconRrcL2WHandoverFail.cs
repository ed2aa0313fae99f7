using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.HiSilicon;

using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("RRC LTE To UTRA Handover Fail")]
  [Message(MessageIdentity.RrcL2WHandoverFail)]
  public static class HiSiliconRrcL2WHandoverFail
  {
    private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2WHandoverFail message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
      if (formatMessageMethod == (MethodInfo) null)
        return;
      formatMessageMethod.Invoke((object) null, new object[3]
      {
        (object) message,
        (object) formatData,
        (object) context
      });
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2WHandoverFail messageTyped = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2WHandoverFail;
      bool flag = false;
      if (messageTyped != null)
      {
        HiSiliconRrcL2WHandoverFail.FormatMessage(messageTyped, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
