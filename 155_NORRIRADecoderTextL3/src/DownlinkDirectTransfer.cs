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
  /// wcdmaRrc/L3/Message: Downlink Direct Transfer (DL-DCCH)
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [System.ComponentModel.DisplayName("Downlink Direct Transfer (DL-DCCH)")]
  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
  [MessageAttribute(MessageIdentity.L3DownlinkDirectTransfer)]
  public static class DownlinkDirectTransfer
  {
    static void FormatMessage(DecoderMessages.L3.DownlinkDirectTransfer message,
                              FormatData formatData,
                              TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        // Optionally call FormatMessage in base type
        MethodInfo baseMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
        if (baseMethod != null)
        {
          baseMethod.Invoke(null, new Object[3] { message, formatData, context });
        }

        // wcdmaRrc/L3/Inline: DownlinkDirectTransfer choice_2
        String choice_2Value = String.Empty;
        if (message._choice_2 == DecoderMessages.L3.DownlinkDirectTransfer.choice_2_Types.r3) // R3
          choice_2Value = "r3";
        else if (message._choice_2 == DecoderMessages.L3.DownlinkDirectTransfer.choice_2_Types.later_than_r3) // Later-than-r3
          choice_2Value = "later-than-r3";
        else
          choice_2Value = "ERROR Unknown choice";
        formatData.AddField("DownlinkDirectTransfer", choice_2Value);

        // wcdmaRrc/L3/Message: DownlinkDirectTransfer
        if (message.Optionalr3 != null)
        {
          formatData.BeginIE("downlinkDirectTransfer-r3", IeDownlinkDirectTransfer_r3_IEs.GetValueText(message.Optionalr3.downlinkDirectTransfer_r3));
          IeDownlinkDirectTransfer_r3_IEs.FormatIE(message.Optionalr3.downlinkDirectTransfer_r3, formatData, context);
          formatData.EndIE();

          if (message.Optionalr3.OptionallaterNonCriticalExtensions != null)
          {
            if (message.Optionalr3.OptionallaterNonCriticalExtensions.OptionaldownlinkDirectTransfer_r3_add_ext != null)
            {
              formatData.BeginIE("downlinkDirectTransfer-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionaldownlinkDirectTransfer_r3_add_ext));
              NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionaldownlinkDirectTransfer_r3_add_ext, formatData, context);
              formatData.EndIE();
            }

            if (message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalnonCriticalExtensions != null) { } // nonCriticalExtensions is ignored (empty sequence)

          }
        }

        if (message.Optionallater_than_r3rrc_TransactionIdentifier != null)
        {
          formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3rrc_TransactionIdentifier));
          IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3rrc_TransactionIdentifier, formatData, context);
          formatData.EndIE();
        }

      } // if (message.TryDecodeMessage())
    } // FormatMessage()

    #region Interface ITextMessage

    /// <summary>
    /// Attempts to format a DownlinkDirectTransfer as text.
    /// </summary>
    /// <param name="message">The Message to decode.</param>
    /// <param name="formatData">The FormatData to use when decoding.</param>
    /// <param name="context">The context used when decoding the message. The TextDecodeContext is created 
    /// by the TextDecoder at beginning of text decoding.</param>
    /// <returns>True if the message was a DownlinkDirectTransfer and it was formatted; false otherwise.</returns>
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool success = false;

      DecoderMessages.L3.DownlinkDirectTransfer instance = (message as DecoderMessages.L3.DownlinkDirectTransfer);
      if (instance != null)
      {
        FormatMessage(instance, formatData, context);
        success = true;
      }

      return success;
    }

    #endregion
  } // DownlinkDirectTransfer
} // NORRIRA.Decoder.Text.L3
