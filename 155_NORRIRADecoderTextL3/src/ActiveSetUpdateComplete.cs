using System;
using System.Text;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using DecoderMessages = NORRIRA.Decoder.Messages;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
  /// <summary>
  /// wcdmaRrc/L3/Message: Active Set Update Complete (UL-DCCH)
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [System.ComponentModel.DisplayName("Active Set Update Complete (UL-DCCH)")]
  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
  [MessageAttribute(MessageIdentity.L3ActiveSetUpdateComplete)]
  public static class ActiveSetUpdateComplete
  {
    static void FormatMessage(DecoderMessages.L3.ActiveSetUpdateComplete message,
                              FormatData formatData,
                              TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        // Optionally call FormatMessage in base type
        MethodInfo baseMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());
        if (baseMethod != null)
        {
          baseMethod.Invoke(null, new Object[3] { message, formatData, context });
        }

        // wcdmaRrc/L3/Message: ActiveSetUpdateComplete
        formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
        IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
        formatData.EndIE();

        if (message.Optionaldummy != null)
        {
          formatData.BeginIE("dummy", IeIntegrityProtActivationInfo.GetValueText(message.Optionaldummy));
          IeIntegrityProtActivationInfo.FormatIE(message.Optionaldummy, formatData, context);
          formatData.EndIE();
        }

        if (message.Optionaldummy2 != null)
        {
          formatData.BeginIE("dummy2", IeRB_ActivationTimeInfoList.GetValueText(message.Optionaldummy2));
          IeRB_ActivationTimeInfoList.FormatIE(message.Optionaldummy2, formatData, context);
          formatData.EndIE();
        }

        if (message.Optionaldummy3 != null)
        {
          formatData.BeginIE("dummy3", IeUL_CounterSynchronisationInfo.GetValueText(message.Optionaldummy3));
          IeUL_CounterSynchronisationInfo.FormatIE(message.Optionaldummy3, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionallaterNonCriticalExtensions != null)
        {
          if (message.OptionallaterNonCriticalExtensions.OptionalactiveSetUpdateComplete_r3_add_ext != null)
          {
            formatData.BeginIE("activeSetUpdateComplete-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalactiveSetUpdateComplete_r3_add_ext));
            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalactiveSetUpdateComplete_r3_add_ext, formatData, context);
            formatData.EndIE();
          }

          if (message.OptionallaterNonCriticalExtensions.OptionalnonCriticalExtensions != null) { } // nonCriticalExtensions is ignored (empty sequence)

        }

      } // if (message.TryDecodeMessage())
    } // FormatMessage()

    #region Interface ITextMessage

    /// <summary>
    /// Attempts to format a ActiveSetUpdateComplete as text.
    /// </summary>
    /// <param name="message">The Message to decode.</param>
    /// <param name="formatData">The FormatData to use when decoding.</param>
    /// <param name="context">The context used when decoding the message. The TextDecodeContext is created 
    /// by the TextDecoder at beginning of text decoding.</param>
    /// <returns>True if the message was a ActiveSetUpdateComplete and it was formatted; false otherwise.</returns>
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool success = false;

      DecoderMessages.L3.ActiveSetUpdateComplete instance = (message as DecoderMessages.L3.ActiveSetUpdateComplete);
      if (instance != null)
      {
        FormatMessage(instance, formatData, context);
        success = true;
      }

      return success;
    }

    #endregion
  } // ActiveSetUpdateComplete
} // NORRIRA.Decoder.Text.L3
