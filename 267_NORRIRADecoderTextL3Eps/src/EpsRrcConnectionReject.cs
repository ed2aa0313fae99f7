using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
  [DisplayName("RRC Connection Reject (DL-CCCH)")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message(MessageIdentity.EpsRrcConnectionReject)]
  public static class EpsRrcConnectionReject
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReject message, FormatData formatData, TextDecoderContext context)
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
      string choiceText = string.Empty;
      if (message._choice_2 == 0)
        choiceText = "";
      else if (message._choice_2 == 1)
        choiceText = "";
      else
        choiceText = "";
      formatData.AddField("", choiceText, new object[0]);
      if (message.Optionalc1 == null)
        return;
      string c1ChoiceText = string.Empty;
      if (message.Optionalc1._choice_4 == 0)
        c1ChoiceText = "criticalExtensions";
      else if (message.Optionalc1._choice_4 == 1)
        c1ChoiceText = "";
      else if (message.Optionalc1._choice_4 == 2)
        c1ChoiceText = "";
      else if (message.Optionalc1._choice_4 == 3)
        c1ChoiceText = "";
      else
        c1ChoiceText = "";
      formatData.AddField("", c1ChoiceText, new object[0]);
      if (message.Optionalc1.OptionalrrcConnectionReject_r8 == null)
        return;
      formatData.BeginIE("criticalExtensions", (object) IeRRCConnectionReject_r8_IEs.GetValueText(message.Optionalc1.OptionalrrcConnectionReject_r8));
      IeRRCConnectionReject_r8_IEs.FormatIE(message.Optionalc1.OptionalrrcConnectionReject_r8, formatData, context);
      formatData.EndIE();
    }

    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReject message1 = message as NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReject;
      if (message1 != null)
      {
        EpsRrcConnectionReject.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
