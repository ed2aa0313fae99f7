using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.HiSilicon
{
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.HiSilicon;
  using NORRIRA.Decoder.Framework;
  using System.Reflection;
  using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("RLC Parameter Info Confirmation")]
  [Message((MessageIdentity)65349)]
  public static class HiSiliconRlcParameterInfoConfirmation
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRlcParameterInfoConfirmation message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("RlcParameterInfoConfirmation", Assembly.GetExecutingAssembly());
      if (formatMessageMethod == (MethodInfo) null)
        return;
      formatMessageMethod.Invoke((Object) null, new object[3]
      {
        (Object) message,
        (Object) formatData,
        (Object) context
      });
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRlcParameterInfoConfirmation message1 = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRlcParameterInfoConfirmation;
      if (message1 != null)
      {
        NORRIRA.Decoder.Text.HiSilicon.HiSiliconRlcParameterInfoConfirmation.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
