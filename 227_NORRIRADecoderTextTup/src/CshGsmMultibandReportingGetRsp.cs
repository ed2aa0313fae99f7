using System;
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
  [Message((MessageIdentity) 41587)]
  [DisplayName("CSH_GSM_MULTIBAND_REPORTING_GET_RSP")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class CshGsmMultibandReportingGetRsp
  {
    private static void FormatMessage(
      NORRIRA.Decoder.Messages.Tup.CshGsmMultibandReportingGetRsp message,
      FormatData formatData,
      TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo getFormatMessageMethod = TextUtility.GetFormatMessageMethod("CSH_GSM_MULTIBAND_REPORTING_GET_RSP", Assembly.GetExecutingAssembly());

        if (getFormatMessageMethod != null)
        {
          getFormatMessageMethod.Invoke(null, new object[3]
          {
            message,
            formatData,
            context
          });
        }

        formatData.BeginIE(IeGenericResponseResult.GetName(message.result), (object) IeGenericResponseResult.GetValueText(message.result));
        IeGenericResponseResult.FormatIE(message.result, formatData, context);
        formatData.EndIE();

        if (message.OptionalVALID != null)
        {
          formatData.AddField("Current Type", (object) message.OptionalVALID.Mod);
          formatData.AddField("Reportiong Type", (object) message.OptionalVALID.Value);
          formatData.AddField("Reserved", (object) message.OptionalVALID.Reserved);
        }
      }
    }

    public static bool FormatMessage(
      Message message,
      FormatData formatData,
      TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Tup.CshGsmMultibandReportingGetRsp multibandReportingGetRsp = message as NORRIRA.Decoder.Messages.Tup.CshGsmMultibandReportingGetRsp;

      if (multibandReportingGetRsp != null)
      {
        CshGsmMultibandReportingGetRsp.FormatMessage(multibandReportingGetRsp, formatData, context);
        flag = true;
      }

      return flag;
    }
  }
}
