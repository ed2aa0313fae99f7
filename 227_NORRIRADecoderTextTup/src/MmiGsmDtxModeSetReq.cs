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
  [Message((MessageIdentity) 41508)]
  [DisplayName("MMI_GSM_DTX_MODE_SET_REQ")]
  public static class MmiGsmDtxModeSetReq
  {
    private static void FormatMessage(
      NORRIRA.Decoder.Messages.Tup.MmiGsmDtxModeSetReq message,
      FormatData formatData,
      TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo getFormatMessageMethod = TextUtility.GetFormatMessageMethod("MMI_GSM_DTX_MODE_SET_REQ", Assembly.GetExecutingAssembly());

        if (getFormatMessageMethod != null)
        {
          getFormatMessageMethod.Invoke((object) null, new object[3]
          {
            (object) message,
            (object) formatData,
            (object) context
          });
        }

        formatData.AddField("DTX mode", (object) message.DtxMode);
      }
    }

    public static bool FormatMessage(
      Message message,
      FormatData formatData,
      TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Tup.MmiGsmDtxModeSetReq mmiGsmDtxModeSetReq = message as NORRIRA.Decoder.Messages.Tup.MmiGsmDtxModeSetReq;

      if (mmiGsmDtxModeSetReq != null)
      {
        MmiGsmDtxModeSetReq.FormatMessage(mmiGsmDtxModeSetReq, formatData, context);
        flag = true;
      }

      return flag;
    }
  }
}
