using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using TDT = NORRIRA.Decoder.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("NORRIRA GSM Band Capability Set Request")]
  [Message((MessageIdentity) 21764)]
  public static class QualcommNorriraGsmBandCtrlSetRequest
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraGsmBandCtrlSetRequest message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(nameof (QualcommNorriraGsmBandCtrlSetRequest), Assembly.GetExecutingAssembly());
      if (formatMessageMethod != (MethodInfo) null)
        formatMessageMethod.Invoke((object) null, new object[3]
        {
          (object) message,
          (object) formatData,
          (object) context
        });
      formatData.BeginIE(IeNORRIRA_GSM_BAND_CAPABILITY.GetName(message.capability), (object) IeNORRIRA_GSM_BAND_CAPABILITY.GetValueText(message.capability));
      IeNORRIRA_GSM_BAND_CAPABILITY.FormatIE(message.capability, formatData, context);
      formatData.EndIE();
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraGsmBandCtrlSetRequest setRequest = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraGsmBandCtrlSetRequest;
      if (setRequest != null)
      {
        FormatMessage(setRequest, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
