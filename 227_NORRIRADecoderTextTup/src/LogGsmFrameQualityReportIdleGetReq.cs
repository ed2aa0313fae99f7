using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.IdentityRepository;
using System.Text;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Tup
{
  [DisplayName("LOG_GSM_FRAME_QUALITY_REPORT_IDLE_GET_REQ")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message((MessageIdentity) 41522)]
  public static class LogGsmFrameQualityReportIdleGetReq
  {
    private static void FormatMessage(
      NORRIRA.Decoder.Messages.Tup.LogGsmFrameQualityReportIdleGetReq message,
      FormatData formatData,
      TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo getFormatMessageMethod = TextUtility.GetFormatMessageMethod("LOG_GSM_FRAME_QUALITY_REPORT_IDLE_GET_REQ", Assembly.GetExecutingAssembly());

        if (getFormatMessageMethod != null)
          getFormatMessageMethod.Invoke((object) null, new object[3]
          {
            (object) message,
            (object) formatData,
            (object) context
          });
      }
    }

    public static bool FormatMessage(
      Message message,
      FormatData formatData,
      TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Tup.LogGsmFrameQualityReportIdleGetReq qualityReportIdleGetReq = message as NORRIRA.Decoder.Messages.Tup.LogGsmFrameQualityReportIdleGetReq;

      if (qualityReportIdleGetReq != null)
      {
        LogGsmFrameQualityReportIdleGetReq.FormatMessage(qualityReportIdleGetReq, formatData, context);
        flag = true;
      }

      return flag;
    }
  }
}
