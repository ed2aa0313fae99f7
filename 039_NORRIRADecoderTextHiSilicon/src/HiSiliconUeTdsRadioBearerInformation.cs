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
  [DisplayName("TDS DT Radio Bearer Information")]
  [Message((MessageIdentity)65052)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class HiSiliconUeTdsRadioBearerInformation
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsRadioBearerInformation message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("UeTdsRadioBearerInformation", Assembly.GetExecutingAssembly());

      if (formatMessageMethod != (MethodInfo) null)
          formatMessageMethod.Invoke((Object)null, new object[3]
          {
        (Object) message,
        (Object) formatData,
        (Object) context
          });

      formatData.AddField("LchNum", (object) message.LchNum);
      formatData.AddField("RbNum", (object) message.RbNum);
      string emptyString = string.Empty;
      if (message.RBInfo != null)
      {
        formatData.BeginArray("RBInfo", (object) emptyString);
        foreach (var ieRbInfo in message.RBInfo)
        {
          formatData.BeginArrayItem(emptyString);
          formatData.BeginIE(IeRBInfo.GetName(ieRbInfo), (object) IeRBInfo.GetValueText(ieRbInfo));
          IeRBInfo.FormatIE(ieRbInfo, formatData, context);
          formatData.EndIE();
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsRadioBearerInformation message1 = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsRadioBearerInformation;
      if (message1 != null)
      {
        NORRIRA.Decoder.Text.HiSilicon.HiSiliconUeTdsRadioBearerInformation.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
