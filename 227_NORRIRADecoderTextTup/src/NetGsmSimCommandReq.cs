using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.IdentityRepository;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Text.Tup
{
  [Message((MessageIdentity) 41620)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("NET_GSM_SIM_COMMAND_REQ")]
  public static class NetGsmSimCommandReq
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.NetGsmSimCommandReq message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo getFormatMessageMethod = TextUtility.GetFormatMessageMethod("NET_GSM_SIM_COMMAND_REQ", Assembly.GetExecutingAssembly());

        if (getFormatMessageMethod != null)
          getFormatMessageMethod.Invoke((object) null, new object[3]
          {
            (object) message,
            (object) formatData,
            (object) context
          });
        string empty = string.Empty;

        if (message.SIMCommand == null)
          return;
        formatData.BeginArray("SIM Command Req", (object) string.Empty);

        foreach (NORRIRA.Decoder.Messages.Tup.IeSIMCommandReq iE in message.SIMCommand)
        {
          formatData.BeginArrayItem(empty);
          formatData.BeginIE(IeSIMCommandReq.GetName(iE), (object) IeSIMCommandReq.GetValueText(iE));
          IeSIMCommandReq.FormatIE(iE, formatData, context);
          formatData.EndIE();
          formatData.EndArrayItem();
        }

        formatData.EndArray();
      }
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Tup.NetGsmSimCommandReq netGsmSimCommandReq = message as NORRIRA.Decoder.Messages.Tup.NetGsmSimCommandReq;

      if (netGsmSimCommandReq != null)
      {
        NetGsmSimCommandReq.FormatMessage(netGsmSimCommandReq, formatData, context);
        flag = true;
      }

      return flag;
    }
  }
}
