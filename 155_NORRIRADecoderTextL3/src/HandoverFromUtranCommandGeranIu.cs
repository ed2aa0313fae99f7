using System.Reflection;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
  [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.WcdmaL3DcchRrcDcchDownlinkMessageHandoverFromUtranCommandGeranIu)]
  [System.Reflection.Obfuscation(Feature="renaming", Exclude= true)]
  [System.ComponentModel.DisplayName("Handover From UTRAN Command-GERAN Iu (DL-DCCH)")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class HandoverFromUtranCommandGeranIu
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.HandoverFromUtranCommandGeranIu message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if ( message.TryDecodeMessage() )
      {
      MethodInfo formatNextMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
      if ( formatNextMessageMethod != null )
      {
        formatNextMessageMethod.Invoke(null, new object[] { message, formatData, context });
      }

      formatData.BeginIE("rrc-TransactionIdentifier", NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
      NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
      formatData.EndIE();

      string choiceText = string.Empty;
      if ( message._choice_2 == 0 ) // r5
      {
        choiceText = "r5";
      }
      else if ( message._choice_2 == 1 ) // later-than-r5
      {
        choiceText = "later-than-r5";
      }
      else
      {
        choiceText = "ERROR Unknown choice";
      }
      formatData.AddField("handoverFromUTRANCommand-GERANIu", choiceText);

      if (message.Optionalr5 != null)
      {
        formatData.BeginIE("handoverFromUTRANCommand-GERANIu-r5", NORRIRA.Decoder.Text.L3.IeHandoverFromUTRANCommand_GERANIu_r5_IEs.GetValueText(message.Optionalr5.handoverFromUTRANCommand_GERANIu_r5));
        NORRIRA.Decoder.Text.L3.IeHandoverFromUTRANCommand_GERANIu_r5_IEs.FormatIE(message.Optionalr5.handoverFromUTRANCommand_GERANIu_r5, formatData, context);
        formatData.EndIE();
      if (message.Optionalr5.OptionalnonCriticalExtensions != null)
      {
      }
      
      }
      
      if (message.Optionallater_than_r5 != null)
      {
      }
      
      }
    }
    
    [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      bool formatted = false;
      NORRIRA.Decoder.Messages.L3.HandoverFromUtranCommandGeranIu convertedMsg = message as NORRIRA.Decoder.Messages.L3.HandoverFromUtranCommandGeranIu;
      if ( convertedMsg != null )
      {
        FormatMessage(convertedMsg, formatData, context);
        formatted = true;
      }
      return formatted;
    }
  }
}
