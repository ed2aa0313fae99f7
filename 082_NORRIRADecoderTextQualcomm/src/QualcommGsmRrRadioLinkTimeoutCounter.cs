using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using System.ComponentModel;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.QGSM_RR_RLT_Report)]
  [DisplayName("GSM RR RLT Report")]
  public static class QualcommGsmRrRadioLinkTimeoutCounter
  {
    
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrRadioLinkTimeoutCounter message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
      if (formatMethod != null)
        formatMethod.Invoke(null, new object[3]
        {
          (object) message,
          (object) formatData,
          (object) context
        });
      formatData.AddField("Counter", (object) message.RLT_Counter);
    }

    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrRadioLinkTimeoutCounter message1 = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrRadioLinkTimeoutCounter;
      if (message1 != null)
      {
        QualcommGsmRrRadioLinkTimeoutCounter.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
