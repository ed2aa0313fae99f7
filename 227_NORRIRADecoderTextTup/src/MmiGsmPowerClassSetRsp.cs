using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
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
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Tup
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message((MessageIdentity) 41505)]
  [DisplayName("MMI_GSM_POWER_CLASS_SET_RSP")]
  public static class MmiGsmPowerClassSetRsp
  {
    private static void FormatMessage(
      NORRIRA.Decoder.Messages.Tup.MmiGsmPowerClassSetRsp message,
      FormatData formatData,
      TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo getFormatMessageMethod = TextUtility.GetFormatMessageMethod("MMI_GSM_POWER_CLASS_SET_RSP", Assembly.GetExecutingAssembly());

        if (getFormatMessageMethod != null)
        {
          getFormatMessageMethod.Invoke((object) null, new object[3]
          {
            (object) message,
            (object) formatData,
            (object) context
          });
        }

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
      NORRIRA.Decoder.Messages.Tup.MmiGsmPowerClassSetRsp mmiGsmPowerClassSetRsp = message as NORRIRA.Decoder.Messages.Tup.MmiGsmPowerClassSetRsp;

      if (mmiGsmPowerClassSetRsp != null)
      {
        MmiGsmPowerClassSetRsp.FormatMessage(mmiGsmPowerClassSetRsp, formatData, context);
        flag = true;
      }

      return flag;
    }
  }
}
