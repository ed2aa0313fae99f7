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
  [DisplayName("TDS DT HSDPA Information")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message(MessageIdentity.UeHsdpaInformation)]
  public static class HiSiliconUeHsdpaInformation
  {
    private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHsdpaInformation message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
        if (formatMessageMethod != (MethodInfo) null)
          formatMessageMethod.Invoke((object) null, new object[3]
          {
            (object) message,
            (object) formatData,
            (object) context
          });
        IeHsdpaInformation.FormatIE(message.HsdpaInformation, formatData, context);
      }
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHsdpaInformation messageTyped = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHsdpaInformation;
      bool flag = false;
      if (messageTyped != null)
      {
        HiSiliconUeHsdpaInformation.FormatMessage(messageTyped, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
