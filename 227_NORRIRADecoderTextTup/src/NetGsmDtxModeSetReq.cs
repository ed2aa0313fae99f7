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
  [DisplayName("NET_GSM_DTX_MODE_SET_REQ")]
  [Message((MessageIdentity) 41604)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class NetGsmDtxModeSetReq
  {
    private static void FormatMessage(
      NORRIRA.Decoder.Messages.Tup.NetGsmDtxModeSetReq message,
      FormatData formatData,
      TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo getFormatMessageMethod = TextUtility.GetFormatMessageMethod("NET_GSM_DTX_MODE_SET_REQ", Assembly.GetExecutingAssembly());

        if (getFormatMessageMethod != null)
        {
          getFormatMessageMethod.Invoke(null, new object[3]
          {
            message,
            formatData,
            context
          });
        }

        formatData.AddField("DTXMode", message.DTXMode);
      }
    }

    public static bool FormatMessage(
      Message message,
      FormatData formatData,
      TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Tup.NetGsmDtxModeSetReq netGsmDtxModeSetReq = message as NORRIRA.Decoder.Messages.Tup.NetGsmDtxModeSetReq;

      if (netGsmDtxModeSetReq != null)
      {
        NetGsmDtxModeSetReq.FormatMessage(netGsmDtxModeSetReq, formatData, context);
        flag = true;
      }

      return flag;
    }
  }
}
