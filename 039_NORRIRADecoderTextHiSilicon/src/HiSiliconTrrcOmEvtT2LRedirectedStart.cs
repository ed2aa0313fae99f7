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
  [Message(MessageIdentity.TrrcOmEvtT2LRedirectedStart)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("T-RRC Event T2 L Redirected Start")]
  public static class HiSiliconTrrcOmEvtT2LRedirectedStart
  {
    private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtT2LRedirectedStart message, FormatData formatData, TextDecoderContext context)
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
      NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtT2LRedirectedStart messageTyped = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtT2LRedirectedStart;
      bool flag = false;
      if (messageTyped != null)
      {
        HiSiliconTrrcOmEvtT2LRedirectedStart.FormatMessage(messageTyped, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
