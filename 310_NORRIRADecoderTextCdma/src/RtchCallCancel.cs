using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Cdma;
namespace NORRIRA.Decoder.Text.Cdma
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("Call Cancel")]
  [Message((MessageIdentity)24867)]
  public static class RtchCallCancel
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchCallCancel message, FormatData formatData, TextDecoderContext context)
    {
      MethodInfo methodInfo;
      if (message.TryDecodeMessage())
      {
        if ((methodInfo = TextUtility.GetFormatMessageMethod("Message.Rtch.Fwd", Assembly.GetExecutingAssembly())) != (MethodInfo) null)
          methodInfo.Invoke((object) null, new object[3]
          {
            (object) message,
            (object) formatData,
            (object) context
          });
        IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
        formatData.AddField("TAG", (object) message.TAG);
        IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
      }
    }

    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Cdma.RtchCallCancel cdmaMessage;
      if ((cdmaMessage = message as NORRIRA.Decoder.Messages.Cdma.RtchCallCancel) != null)
      {
        RtchCallCancel.FormatMessage(cdmaMessage, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
