using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.IdentityRepository;
using System;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Tup.Tables;

namespace NORRIRA.Decoder.Text.Tup
{
  [DisplayName("NET_GSM_MS_CAPABILITY_GET_REQ")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message((MessageIdentity) 41637)]
  public static class NetGsmMsCapabilityGetReq
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.NetGsmMsCapabilityGetReq message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo getFormatMessageMethod = TextUtility.GetFormatMessageMethod("NET_GSM_MS_CAPABILITY_GET_REQ", Assembly.GetExecutingAssembly());

        if (getFormatMessageMethod != null)
        {
          getFormatMessageMethod.Invoke((object) null, new object[3]
          {
            (object) message,
            (object) formatData,
            (object) context
          });
        }

        formatData.AddField("Capabilities data type", string.Format("{0} ({1})", message.Type, (object)TupGsmMsCapabilityDataTypeTableTable.Lookup(message.Type)));
      }
    }

    public static bool FormatMessage(
      Message message,
      FormatData formatData,
      TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Tup.NetGsmMsCapabilityGetReq netGsmMsCapabilityGetReq = message as NORRIRA.Decoder.Messages.Tup.NetGsmMsCapabilityGetReq;

      if (netGsmMsCapabilityGetReq != null)
      {
        NetGsmMsCapabilityGetReq.FormatMessage(netGsmMsCapabilityGetReq, formatData, context);
        flag = true;
      }

      return flag;
    }
  }
}
