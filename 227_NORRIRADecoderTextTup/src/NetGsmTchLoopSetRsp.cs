using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
  [Message((MessageIdentity) 41617)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("NET_GSM_TCH_LOOP_SET_RSP")]
  public static class NetGsmTchLoopSetRsp
  {
    private static void FormatMessage(
      NORRIRA.Decoder.Messages.Tup.NetGsmTchLoopSetRsp message,
      FormatData formatData,
      TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo getFormatMessageMethod = TextUtility.GetFormatMessageMethod("NET_GSM_TCH_LOOP_SET_RSP", Assembly.GetExecutingAssembly());

        if (getFormatMessageMethod != null)
          getFormatMessageMethod.Invoke(null, new object[3]
          {
            message,
            formatData,
            context
          });

        formatData.BeginIE(IeGenericResponseResult.GetName(message.result), (object) IeGenericResponseResult.GetValueText(message.result));
        IeGenericResponseResult.FormatIE(message.result, formatData, context);
        formatData.EndIE();
      }
    }

    public static bool FormatMessage(
      Message message,
      FormatData formatData,
      TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Tup.NetGsmTchLoopSetRsp netGsmTchLoopSetRsp = message as NORRIRA.Decoder.Messages.Tup.NetGsmTchLoopSetRsp;

      if (netGsmTchLoopSetRsp != null)
      {
        NetGsmTchLoopSetRsp.FormatMessage(netGsmTchLoopSetRsp, formatData, context);
        flag = true;
      }

      return flag;
    }
  }
}
