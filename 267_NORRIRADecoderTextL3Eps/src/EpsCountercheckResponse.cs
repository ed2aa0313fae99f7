using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
  [DisplayName("Counter Check Response (UL-DCCH)")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message(MessageIdentity.EpsCountercheckResponse)]
  public static class EpsCountercheckResponse
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.EpsCountercheckResponse message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo getFormatMessageMethod = TextUtility.GetFormatMessageMethod("Decoder.Text.L3Common.CommonRrcMessages", Assembly.GetExecutingAssembly());
        if (getFormatMessageMethod != (MethodInfo) null)
          getFormatMessageMethod.Invoke((object) null, new object[3]
          {
            (object) message,
            (object) formatData,
            (object) context
          });
      }
      else
        return;
      formatData.BeginIE("rrc_TransactionIdentifier", (object) IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
      IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
      formatData.EndIE();
      string choiceText = string.Empty;
      if (message._choice_2 == 0)
        choiceText = "criticalExtensions";
      else if (message._choice_2 == 1)
        choiceText = "";
      else
        choiceText = "";
      formatData.AddField("", choiceText, new object[0]);
      if (message.OptionalcounterCheckResponse_r8 == null)
        return;
      formatData.BeginIE("criticalExtensions", (object) IeCounterCheckResponse_r8_IEs.GetValueText(message.OptionalcounterCheckResponse_r8));
      IeCounterCheckResponse_r8_IEs.FormatIE(message.OptionalcounterCheckResponse_r8, formatData, context);
      formatData.EndIE();
    }

    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.L3Eps.EpsCountercheckResponse message1 = message as NORRIRA.Decoder.Messages.L3Eps.EpsCountercheckResponse;
      if (message1 != null)
      {
        EpsCountercheckResponse.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
