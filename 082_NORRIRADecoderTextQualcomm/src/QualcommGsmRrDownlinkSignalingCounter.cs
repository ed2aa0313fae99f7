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
  [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.QGSM_RR_DSC_Report)]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("GSM RR DSC Report")]
  public static class QualcommGsmRrDownlinkSignalingCounter
  {

    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrDownlinkSignalingCounter message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
      if (formatMethod != null)
        formatMethod.Invoke(null, new object[3] { (object) message, (object) formatData, (object) context });
      formatData.AddField("Counter", (object) message.DSC_Counter);
    }

    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrDownlinkSignalingCounter message1 = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrDownlinkSignalingCounter;
      if (message1 != null)
      {
        NORRIRA.Decoder.Text.Qualcomm.QualcommGsmRrDownlinkSignalingCounter.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
