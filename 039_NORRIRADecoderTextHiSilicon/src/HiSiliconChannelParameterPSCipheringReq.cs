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
  [Message(MessageIdentity.ChannelParameterPSCipheringReq)]
  [DisplayName("GSM Channel Parameter PS Ciphering Request")]
  public static class HiSiliconChannelParameterPSCipheringReq
  {
    private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconChannelParameterPSCipheringReq message, FormatData formatData, TextDecoderContext context)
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
        formatData.AddField("Gu Switch", string.Format("{0}", (object) GuSwitchTable.Lookup(message.GuSwitch)));
        formatData.AddField("Report Period", (object) message.ReportPeriod);
      }
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      NORRIRA.Decoder.Messages.HiSilicon.HiSiliconChannelParameterPSCipheringReq messageTyped = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconChannelParameterPSCipheringReq;
      bool flag = false;
      if (messageTyped != null)
      {
        HiSiliconChannelParameterPSCipheringReq.FormatMessage(messageTyped, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
