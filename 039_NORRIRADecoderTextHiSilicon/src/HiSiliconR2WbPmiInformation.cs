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
  [DisplayName("R2 WB PMI Information")]
  [Message((MessageIdentity)65520)]
  public static class HiSiliconR2WbPmiInformation
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconR2WbPmiInformation message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("R2WbPmiInformation", Assembly.GetExecutingAssembly());
      if (formatMessageMethod != (MethodInfo) null)
        formatMessageMethod.Invoke((Object) null, new object[3]
        {
          (Object) message,
          (Object) formatData,
          (Object) context
        });
      formatData.AddField("R2WbPmi", (object) message.R2WbPmi);
      formatData.AddField("SysFrmNum", (object) message.SysFrmNum);
      formatData.AddField("SysSubNum", (object) message.SysSubNum);
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.HiSilicon.HiSiliconR2WbPmiInformation message1 = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconR2WbPmiInformation;
      if (message1 == null)
        return flag;
      NORRIRA.Decoder.Text.HiSilicon.HiSiliconR2WbPmiInformation.FormatMessage(message1, formatData, context);
      flag = true;
      return flag;
    }
  }
}
