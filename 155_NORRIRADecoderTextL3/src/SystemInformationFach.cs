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
  /// wcdmaRrc/L3/Message: System Information (BCCH-FACH)
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [System.ComponentModel.DisplayName("System Information (BCCH-FACH)")]
  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
  [MessageAttribute(MessageIdentity.L3SystemInformationFach)]
  public static class SystemInformationFach
  {
    static void FormatMessage(DecoderMessages.L3.SystemInformationFach message,
                              FormatData formatData,
                              TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        // Optionally call FormatMessage in base type
        MethodInfo baseMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcBcchFachDownlinkMessage", Assembly.GetExecutingAssembly());
        if (baseMethod != null)
        {
          baseMethod.Invoke(null, new Object[3] { message, formatData, context });
        }

        // wcdmaRrc/L3/Inline: SystemInformation choice_2
        String choice_2Value = String.Empty;
        if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.noSegment) // NoSegment
          choice_2Value = "noSegment";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.firstSegment) // FirstSegment
          choice_2Value = "firstSegment";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.subsequentSegment) // SubsequentSegment
          choice_2Value = "subsequentSegment";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.lastSegmentShort) // LastSegmentShort
          choice_2Value = "lastSegmentShort";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.lastAndFirst) // LastAndFirst
          choice_2Value = "lastAndFirst";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.lastAndComplete) // LastAndComplete
          choice_2Value = "lastAndComplete";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.lastAndCompleteAndFirst) // LastAndCompleteAndFirst
          choice_2Value = "lastAndCompleteAndFirst";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.completeSIB_List) // CompleteSIB-List
          choice_2Value = "completeSIB-List";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.completeAndFirst) // CompleteAndFirst
          choice_2Value = "completeAndFirst";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.completeSIB) // CompleteSIB
          choice_2Value = "completeSIB";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.lastSegment) // LastSegment
          choice_2Value = "lastSegment";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.spare5) // Spare5
          choice_2Value = "spare5";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.spare4) // Spare4
          choice_2Value = "spare4";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.spare3) // Spare3
          choice_2Value = "spare3";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.spare2) // Spare2
          choice_2Value = "spare2";
        else if (message._choice_2 == DecoderMessages.L3.SystemInformationFach.choice_2_Types.spare1) // Spare1
          choice_2Value = "spare1";
        else
          choice_2Value = "ERROR Unknown choice";
        formatData.AddField("payload", choice_2Value);

        // wcdmaRrc/L3/Message: SystemInformation
        if (message.OptionalnoSegment != null) { } // NoSegment (empty sequence)

        if (message.OptionalfirstSegment != null)
        {
          formatData.BeginIE("firstSegment", IeFirstSegment.GetValueText(message.OptionalfirstSegment));
          IeFirstSegment.FormatIE(message.OptionalfirstSegment, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionalsubsequentSegment != null)
        {
          formatData.BeginIE("subsequentSegment", IeSubsequentSegment.GetValueText(message.OptionalsubsequentSegment));
          IeSubsequentSegment.FormatIE(message.OptionalsubsequentSegment, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionallastSegmentShort != null)
        {
          formatData.BeginIE("lastSegmentShort", IeLastSegmentShort.GetValueText(message.OptionallastSegmentShort));
          IeLastSegmentShort.FormatIE(message.OptionallastSegmentShort, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionallastAndFirst != null)
        {
          formatData.BeginIE("lastSegmentShort", IeLastSegmentShort.GetValueText(message.OptionallastAndFirst.lastSegmentShort));
          IeLastSegmentShort.FormatIE(message.OptionallastAndFirst.lastSegmentShort, formatData, context);
          formatData.EndIE();

          formatData.BeginIE("firstSegment", IeFirstSegmentShort.GetValueText(message.OptionallastAndFirst.firstSegment));
          IeFirstSegmentShort.FormatIE(message.OptionallastAndFirst.firstSegment, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionallastAndComplete != null)
        {
          formatData.BeginIE("lastSegmentShort", IeLastSegmentShort.GetValueText(message.OptionallastAndComplete.lastSegmentShort));
          IeLastSegmentShort.FormatIE(message.OptionallastAndComplete.lastSegmentShort, formatData, context);
          formatData.EndIE();

          formatData.BeginIE("completeSIB-List", IeCompleteSIB_List.GetValueText(message.OptionallastAndComplete.completeSIB_List));
          IeCompleteSIB_List.FormatIE(message.OptionallastAndComplete.completeSIB_List, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionallastAndCompleteAndFirst != null)
        {
          formatData.BeginIE("lastSegmentShort", IeLastSegmentShort.GetValueText(message.OptionallastAndCompleteAndFirst.lastSegmentShort));
          IeLastSegmentShort.FormatIE(message.OptionallastAndCompleteAndFirst.lastSegmentShort, formatData, context);
          formatData.EndIE();

          formatData.BeginIE("completeSIB-List", IeCompleteSIB_List.GetValueText(message.OptionallastAndCompleteAndFirst.completeSIB_List));
          IeCompleteSIB_List.FormatIE(message.OptionallastAndCompleteAndFirst.completeSIB_List, formatData, context);
          formatData.EndIE();

          formatData.BeginIE("firstSegment", IeFirstSegmentShort.GetValueText(message.OptionallastAndCompleteAndFirst.firstSegment));
          IeFirstSegmentShort.FormatIE(message.OptionallastAndCompleteAndFirst.firstSegment, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionalcompleteSIB_List != null)
        {
          formatData.BeginIE("completeSIB-List", IeCompleteSIB_List.GetValueText(message.OptionalcompleteSIB_List));
          IeCompleteSIB_List.FormatIE(message.OptionalcompleteSIB_List, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionalcompleteAndFirst != null)
        {
          formatData.BeginIE("completeSIB-List", IeCompleteSIB_List.GetValueText(message.OptionalcompleteAndFirst.completeSIB_List));
          IeCompleteSIB_List.FormatIE(message.OptionalcompleteAndFirst.completeSIB_List, formatData, context);
          formatData.EndIE();

          formatData.BeginIE("firstSegment", IeFirstSegmentShort.GetValueText(message.OptionalcompleteAndFirst.firstSegment));
          IeFirstSegmentShort.FormatIE(message.OptionalcompleteAndFirst.firstSegment, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionalcompleteSIB != null)
        {
          formatData.BeginIE("completeSIB", IeCompleteSIB.GetValueText(message.OptionalcompleteSIB));
          IeCompleteSIB.FormatIE(message.OptionalcompleteSIB, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionallastSegment != null)
        {
          formatData.BeginIE("lastSegment", IeLastSegment.GetValueText(message.OptionallastSegment));
          IeLastSegment.FormatIE(message.OptionallastSegment, formatData, context);
          formatData.EndIE();
        }

        if (message.Optionalspare5 != null) { } // Spare5 (empty sequence)

        if (message.Optionalspare4 != null) { } // Spare4 (empty sequence)

        if (message.Optionalspare3 != null) { } // Spare3 (empty sequence)

        if (message.Optionalspare2 != null) { } // Spare2 (empty sequence)

        if (message.Optionalspare1 != null) { } // Spare1 (empty sequence)

      } // if (message.TryDecodeMessage())
    } // FormatMessage()

    #region Interface ITextMessage

    /// <summary>
    /// Attempts to format a SystemInformationFach as text.
    /// </summary>
    /// <param name="message">The Message to decode.</param>
    /// <param name="formatData">The FormatData to use when decoding.</param>
    /// <param name="context">The context used when decoding the message. The TextDecodeContext is created 
    /// by the TextDecoder at beginning of text decoding.</param>
    /// <returns>True if the message was a SystemInformationFach and it was formatted; false otherwise.</returns>
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool success = false;

      DecoderMessages.L3.SystemInformationFach instance = (message as DecoderMessages.L3.SystemInformationFach);
      if (instance != null)
      {
        FormatMessage(instance, formatData, context);
        success = true;
      }

      return success;
    }

    #endregion
  } // SystemInformationFach
} // NORRIRA.Decoder.Text.L3
