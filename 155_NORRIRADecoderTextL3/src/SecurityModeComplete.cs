using System.Reflection;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
  [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.WcdmaL3DcchRrcDcchUplinkMessageSecurityModeComplete)]
  [System.Reflection.Obfuscation(Feature="renaming", Exclude= true)]
  [System.ComponentModel.DisplayName("Security Mode Complete (UL-DCCH)")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class SecurityModeComplete
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SecurityModeComplete message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if ( message.TryDecodeMessage() )
      {
      MethodInfo formatNextMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());
      if ( formatNextMessageMethod != null )
      {
        formatNextMessageMethod.Invoke(null, new object[] { message, formatData, context });
      }

      formatData.BeginIE("rrc-TransactionIdentifier", NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
      NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
      formatData.EndIE();

      if (message.Optionalul_IntegProtActivationInfo != null)
      {
        formatData.BeginIE("ul-IntegProtActivationInfo", NORRIRA.Decoder.Text.L3.IeIntegrityProtActivationInfo.GetValueText(message.Optionalul_IntegProtActivationInfo));
        NORRIRA.Decoder.Text.L3.IeIntegrityProtActivationInfo.FormatIE(message.Optionalul_IntegProtActivationInfo, formatData, context);
        formatData.EndIE();
      }
      
      if (message.Optionalrb_UL_CiphActivationTimeInfo != null)
      {
        formatData.BeginIE("rb-UL-CiphActivationTimeInfo", NORRIRA.Decoder.Text.L3.IeRB_ActivationTimeInfoList.GetValueText(message.Optionalrb_UL_CiphActivationTimeInfo));
        NORRIRA.Decoder.Text.L3.IeRB_ActivationTimeInfoList.FormatIE(message.Optionalrb_UL_CiphActivationTimeInfo, formatData, context);
        formatData.EndIE();
      }
      
      if (message.OptionallaterNonCriticalExtensions != null)
      {
      if (message.OptionallaterNonCriticalExtensions.OptionalsecurityModeComplete_r3_add_ext != null)
      {
        formatData.BeginIE("securityModeComplete-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalsecurityModeComplete_r3_add_ext));
        NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalsecurityModeComplete_r3_add_ext, formatData, context);
        formatData.EndIE();
      }
      
      if (message.OptionallaterNonCriticalExtensions.OptionalnonCriticalExtensions != null)
      {
      }
      
      }
      }
	}
    
    [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      bool formatted = false;
      NORRIRA.Decoder.Messages.L3.SecurityModeComplete convertedMsg = message as NORRIRA.Decoder.Messages.L3.SecurityModeComplete;
      if ( convertedMsg != null )
      {
        FormatMessage(convertedMsg, formatData, context);
        formatted = true;
      }
      return formatted;
    }
  }
}
