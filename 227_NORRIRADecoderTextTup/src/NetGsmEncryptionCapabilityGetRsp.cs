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
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message((MessageIdentity) 41611)]
  [DisplayName("NET_GSM_ENCRYPTION_CAPABILITY_GET_RSP")]
  public static class NetGsmEncryptionCapabilityGetRsp
  {
    private static void FormatMessage(
      NORRIRA.Decoder.Messages.Tup.NetGsmEncryptionCapabilityGetRsp message,
      FormatData formatData,
      TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo getFormatMessageMethod = TextUtility.GetFormatMessageMethod("NET_GSM_ENCRYPTION_CAPABILITY_GET_RSP", Assembly.GetExecutingAssembly());
        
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

        if (message.OptionalVALID != null)
        {
          formatData.AddField("Mod", (object) message.OptionalVALID.Mod);
          formatData.AddField("A5_7", (object) message.OptionalVALID.A5_7);
          formatData.AddField("A5_6", (object) message.OptionalVALID.A5_6);
          formatData.AddField("A5_5", (object) message.OptionalVALID.A5_5);
          formatData.AddField("A5_4", (object) message.OptionalVALID.A5_4);
          formatData.AddField("A5_3", (object) message.OptionalVALID.A5_3);
          formatData.AddField("A5_2", (object) message.OptionalVALID.A5_2);
          formatData.AddField("A5_1", (object) message.OptionalVALID.A5_1);
        }
      }
    }

    public static bool FormatMessage(
      Message message,
      FormatData formatData,
      TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Tup.NetGsmEncryptionCapabilityGetRsp encryptionCapabilityGetRsp = message as NORRIRA.Decoder.Messages.Tup.NetGsmEncryptionCapabilityGetRsp;

      if (encryptionCapabilityGetRsp != null)
      {
        NetGsmEncryptionCapabilityGetRsp.FormatMessage(encryptionCapabilityGetRsp, formatData, context);
        flag = true;
      }

      return flag;
    }
  }
}
