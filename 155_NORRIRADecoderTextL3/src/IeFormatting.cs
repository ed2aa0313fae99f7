namespace NORRIRA.Decoder.Text.L3 {
  using System;
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

  /// <summary>
  /// Formatting of a recall type ie.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRecallType {

    /// <summary>
    /// Format an instance of a RecallType.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3.IeRecallType ie,
      FormatData formatData,
      TextDecoderContext context) {
      formatData.AddField("Recall type", string.Format("({0}) {1}", ie.RecallType, Tables.RecallTypeTable.Lookup(ie.RecallType)));
    }

    /// <summary>
    /// The value of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRecallType ie) {
      return string.Empty;
    }

    /// <summary>
    /// The Name of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRecallType ie) {
      return "Recall type";
    }
  }

  /// <summary>
  /// Formatting of a more data ie.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMoreData {

    /// <summary>
    /// Format an instance of a MoreData.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3.IeMoreData ie,
      FormatData formatData,
      TextDecoderContext context) {
    }

    /// <summary>
    /// The value of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMoreData ie) {
      return string.Empty;
    }

    /// <summary>
    /// The Name of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMoreData ie) {
      return "More data";
    }
  }

  /// <summary>
  /// Formatting of a networkInitiatedServiceUpgradeIndicator ie.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeNetworkInitiatedServiceUpgradeIndicator {

    /// <summary>
    /// Format an instance of a NetworkInitiatedServiceUpgradeIndicator.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3.IeNetworkInitiatedServiceUpgradeIndicator ie,
      FormatData formatData,
      TextDecoderContext context) {
    }

    /// <summary>
    /// The value of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNetworkInitiatedServiceUpgradeIndicator ie) {
      return string.Empty;
    }

    /// <summary>
    /// The Name of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNetworkInitiatedServiceUpgradeIndicator ie) {
      return "Network-initiated Service Upgrade Indicator";
    }
  }

  /// <summary>
  /// Formatting of a serviceCategory ie.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeServiceCategory {

    /// <summary>
    /// Format an instance of a ServiceCategory.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3.IeServiceCategory ie,
      FormatData formatData,
      TextDecoderContext context) {
      if (ie.emergencyServiceCategoryValue == 0) {
        formatData.BeginBitmaskTable(ie.emergencyServiceCategoryValue, "Emergency Service Category Value", BitMaskTables.EmergencyServiceCategoryTableBitMaskTable.Lookup(0, ie.emergencyServiceCategoryValue));
        formatData.EndBitmaskTable();
      } else {
        formatData.BeginBitmaskTable(ie.emergencyServiceCategoryValue, "Emergency Service Category Value", string.Empty);
        for (int i = 6; i >= 0; i--) {
          formatData.AddComment(BitMaskTables.EmergencyServiceCategoryTableBitMaskTable.Lookup(i, ie.emergencyServiceCategoryValue));
        }

        formatData.EndBitmaskTable();
      }
    }

    /// <summary>
    /// The value of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeServiceCategory ie) {
      return string.Empty;
    }

    /// <summary>
    /// The Name of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeServiceCategory ie) {
      return "Service Category";
    }
  }

  /// <summary>
  /// Formatting of a connectedNumber ie.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeConnectedNumber {

    /// <summary>
    /// Format an instance of a ConnectedNumber.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3.IeConnectedNumber ie,
      FormatData formatData,
      TextDecoderContext context) {
      formatData.AddField("Type of Number", string.Format("({0}) {1}", ie.TypeOfNumber, Tables.TypeOfNumberTable.Lookup(ie.TypeOfNumber)));
      formatData.AddField("Numbering Plan Identification", string.Format("({0}) {1}", ie.NumberPlanIdentification, Tables.NumberPlanIdentificationTable.Lookup(ie.NumberPlanIdentification)));
      if (ie.OptionalCN_O3A != null) {
        formatData.AddField("Presentation indicator", string.Format("({0}) {1}", ie.OptionalCN_O3A.PresentationIndicator, Tables.PresentationIndicatorTable.Lookup(ie.OptionalCN_O3A.PresentationIndicator)));
        formatData.AddField("Screening indicator", string.Format("({0}) {1}", ie.OptionalCN_O3A.ScreeningIndicator, Tables.ScreeningIndicatorTable.Lookup(ie.OptionalCN_O3A.ScreeningIndicator)));
      }

      NORRIRA.Decoder.Text.SharedUtility.IeBcdNumberString.FormatIE(ie.bcdNumberString, formatData, context);
    }

    /// <summary>
    /// The value of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeConnectedNumber ie) {
      return string.Empty;
    }

    /// <summary>
    /// The Name of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeConnectedNumber ie) {
      return "Connected number";
    }
  }

  /// <summary>
  /// Formatting of a reverseCallSetupDirection ie.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeReverseCallSetupDirection {

    /// <summary>
    /// Format an instance of a reverseCallSetupDirection.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3.IeReverseCallSetupDirection ie,
      FormatData formatData,
      TextDecoderContext context) {
    }

    /// <summary>
    /// The value of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReverseCallSetupDirection ie) {
      return string.Empty;
    }

    /// <summary>
    /// The Name of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReverseCallSetupDirection ie) {
      return "Reverse Call Setup Direction";
    }
  }

  /// <summary>
  /// Formatting of a allowedActions ie.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeAllowedActions {

    /// <summary>
    /// Format an instance of a AllowedActions.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3.IeAllowedActions ie,
      FormatData formatData,
      TextDecoderContext context) {
      formatData.AddField("CCBS Activation", string.Format("({0}) {1}", ie.CcbsActivation, Tables.CcbsActivationTable.Lookup(ie.CcbsActivation)));
    }

    /// <summary>
    /// The value of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAllowedActions ie) {
      return string.Empty;
    }

    /// <summary>
    /// The Name of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAllowedActions ie) {
      return "Allowed Actions";
    }
  }

  /// <summary>
  /// Formatting of a auxiliaryStates ie.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeAuxiliaryStates {

    /// <summary>
    /// Format an instance of a AuxiliaryStates.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3.IeAuxiliaryStates ie,
      FormatData formatData,
      TextDecoderContext context) {
      formatData.AddField("Hold Auxiliary State", string.Format("({0}) {1}", ie.HoldAuxiliaryState, Tables.HoldAuxiliaryStateTable.Lookup(ie.HoldAuxiliaryState)));
      formatData.AddField("Multi Party Auxiliary State", string.Format("({0}) {1}", ie.MultiPartyAuxiliaryState, Tables.MultiPartyAuxiliaryStateTable.Lookup(ie.MultiPartyAuxiliaryState)));
    }

    /// <summary>
    /// The value of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAuxiliaryStates ie) {
      return string.Empty;
    }

    /// <summary>
    /// The Name of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAuxiliaryStates ie) {
      return "Auxiliary states";
    }
  }

  /// <summary>
  /// Formatting of a ccNotificationIndicator ie.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCcNotificationIndicator {

    /// <summary>
    /// Format an instance of a CcNotificationIndicator.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3.IeCcNotificationIndicator ie,
      FormatData formatData,
      TextDecoderContext context) {
      formatData.AddField("Notification description", string.Format("({0}) {1}", ie.NotificationDescription, Tables.NotificationDescriptionTable.Lookup(ie.NotificationDescription)));
    }

    /// <summary>
    /// The value of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCcNotificationIndicator ie) {
      return string.Empty;
    }

    /// <summary>
    /// The Name of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCcNotificationIndicator ie) {
      return "Notification indicator";
    }
  }

  /// <summary>
  /// Formatting of a keypadFacility ie.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeKeypadFacility {

    /// <summary>
    /// Format an instance of a KeypadFacility.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3.IeKeypadFacility ie,
      FormatData formatData,
      TextDecoderContext context) {
      string test = string.Empty;
      if (ie.KeypadInformation >= 32 && ie.KeypadInformation <= 127) {
        test = string.Format("({0}) IA5 character: {1}", ie.KeypadInformation, (char)ie.KeypadInformation);
      } else {
        test = string.Format("({0}) Unknown character", ie.KeypadInformation);
      }

      formatData.AddField("Keypad information", test);
    }

    /// <summary>
    /// The value of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeKeypadFacility ie) {
      return string.Empty;
    }

    /// <summary>
    /// The Name of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeKeypadFacility ie) {
      return "Keypad facility";
    }
  }

  /// <summary>
  /// Formatting of a cause ie.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCause {

    /// <summary>
    /// Format an instance of a Cause.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3.IeCause ie,
      FormatData formatData,
      TextDecoderContext context) {
      formatData.AddField("Coding standard", string.Format("({0}) {1}", ie.CodingStandard, Tables.CodingStandardTable.Lookup(ie.CodingStandard)));
      formatData.AddField("Location", string.Format("({0}) {1}", ie.Location, Tables.CauseLocationTable.Lookup(ie.Location)));
      if (ie.OptionalOctet3A != null) {
        formatData.AddField("Recommendation", ie.OptionalOctet3A.Recommendation);
      }

      string three = string.Empty;
      if (ie.CauseValue <= 31) {
        three = string.Format("({0}) {1}", ie.CauseValue, Tables.CauseValue_0_31Table.Lookup(ie.CauseValue));
      } else if (ie.CauseValue <= 47) {
        three = string.Format("({0}) {1}", ie.CauseValue, Tables.CauseValue_32_47Table.Lookup(ie.CauseValue));
      } else if (ie.CauseValue <= 63) {
        three = string.Format("({0}) {1}", ie.CauseValue, Tables.CauseValue_48_63Table.Lookup(ie.CauseValue));
      } else if (ie.CauseValue <= 79) {
        three = string.Format("({0}) {1}", ie.CauseValue, Tables.CauseValue_64_79Table.Lookup(ie.CauseValue));
      } else if (ie.CauseValue <= 95) {
        three = string.Format("({0}) {1}", ie.CauseValue, Tables.CauseValue_80_95Table.Lookup(ie.CauseValue));
      } else if (ie.CauseValue <= 111) {
        three = string.Format("({0}) {1}", ie.CauseValue, Tables.CauseValue_96_111Table.Lookup(ie.CauseValue));
      } else {
        three = string.Format("({0}) {1}", ie.CauseValue, Tables.CauseValue_112_127Table.Lookup(ie.CauseValue));
      }

      formatData.AddField("cause value", three);
      if (ie.Optionaldiagnostics != null) {
        formatData.BeginIE(IeCcCause_DiagnosticsInformation.GetName(ie.Optionaldiagnostics), IeCcCause_DiagnosticsInformation.GetValueText(ie.Optionaldiagnostics));
        IeCcCause_DiagnosticsInformation.FormatIE(ie.Optionaldiagnostics, formatData, context);
        formatData.EndIE();
      }
    }

    /// <summary>
    /// The value of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCause ie) {
      return string.Empty;
    }

    /// <summary>
    /// The Name of the IE.
    /// </summary>
    /// <param name="ie">The instance.</param>
    /// <returns>The value to display in the ie overview.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCause ie) {
      return "Cause";
    }

  }

  /// <summary>
  /// Formatting of a message.
  /// </summary>
  [MessageAttribute(MessageIdentity.CallConfirmed)]
  [System.ComponentModel.DisplayName("Call Confirmed")]
  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class CallConfirmed {

    /// <summary>
    /// Format the message.
    /// </summary>
    /// <param name="message">The message instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    private static void FormatMessage(
      NORRIRA.Decoder.Messages.L3.CallConfirmed message,
      FormatData formatData,
      TextDecoderContext context) {
      if (message.TryDecodeMessage()) {
        var formatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
        if (formatter != null) {
          formatter.Invoke(null, new object[] { message, formatData, context });
        }

        if (message.OptionalrepeatIndicator != null) {
          formatData.BeginIE(IeRepeatIndicator.GetName(message.OptionalrepeatIndicator), IeRepeatIndicator.GetValueText(message.OptionalrepeatIndicator));
          IeRepeatIndicator.FormatIE(message.OptionalrepeatIndicator, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionalbearerCapability1 != null) {
          formatData.BeginIE("Bearer Capability 1", IeBearerCapability.GetValueText(message.OptionalbearerCapability1));
          IeBearerCapability.FormatIE(message.OptionalbearerCapability1, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionalbearerCapability2 != null) {
          formatData.BeginIE("Bearer Capability 2", IeBearerCapability.GetValueText(message.OptionalbearerCapability2));
          IeBearerCapability.FormatIE(message.OptionalbearerCapability2, formatData, context);
          formatData.EndIE();
        }

        if (message.Optionalcause != null) {
          formatData.BeginIE(IeCause.GetName(message.Optionalcause), IeCause.GetValueText(message.Optionalcause));
          IeCause.FormatIE(message.Optionalcause, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionalccCapabilities != null) {
          formatData.BeginIE("CC Capabilities", IeCallControlCapabilities.GetValueText(message.OptionalccCapabilities));
          IeCallControlCapabilities.FormatIE(message.OptionalccCapabilities, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionalstreamIdentifier != null) {
          formatData.BeginIE(IeStreamIdentifier.GetName(message.OptionalstreamIdentifier), IeStreamIdentifier.GetValueText(message.OptionalstreamIdentifier));
          IeStreamIdentifier.FormatIE(message.OptionalstreamIdentifier, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionalcupportedCodecs != null) {
          formatData.BeginIE(IeSupportedCodecList.GetName(message.OptionalcupportedCodecs), IeSupportedCodecList.GetValueText(message.OptionalcupportedCodecs));
          IeSupportedCodecList.FormatIE(message.OptionalcupportedCodecs, formatData, context);
          formatData.EndIE();
        }
      }
    }

    /// <summary>
    /// Format the message.
    /// </summary>
    /// <param name="message">The message instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    /// <returns>
    /// True if the message was a message this code understands; otherwise false.
    /// </returns>
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(
      NORRIRA.DataModel.Message message,
      FormatData formatData,
      TextDecoderContext context) {
      bool isTypedMessage = false;
      var typedMessage = message as NORRIRA.Decoder.Messages.L3.CallConfirmed;
      if (typedMessage != null) {
        FormatMessage(typedMessage, formatData, context);
        isTypedMessage = true;
      }

      return isTypedMessage;
    }
  }

  /// <summary>
  /// Formatting of a message.
  /// </summary>
  [MessageAttribute(MessageIdentity.StatusEnquiry)]
  [System.ComponentModel.DisplayName("Status Enquiry")]
  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class StatusEnquiry {

    /// <summary>
    /// Format the message.
    /// </summary>
    /// <param name="message">The message instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    private static void FormatMessage(
      NORRIRA.Decoder.Messages.L3.StatusEnquiry message,
      FormatData formatData,
      TextDecoderContext context) {
      if (message.TryDecodeMessage()) {
        var formatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
        if (formatter != null) {
          formatter.Invoke(null, new object[] { message, formatData, context });
        }
      }
    }

    /// <summary>
    /// Format the message.
    /// </summary>
    /// <param name="message">The message instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    /// <returns>
    /// True if the message was a message this code understands; otherwise false.
    /// </returns>
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(
      NORRIRA.DataModel.Message message,
      FormatData formatData,
      TextDecoderContext context) {
      bool isTypedMessage = false;
      var typedMessage = message as NORRIRA.Decoder.Messages.L3.StatusEnquiry;
      if (typedMessage != null) {
        FormatMessage(typedMessage, formatData, context);
        isTypedMessage = true;
      }

      return isTypedMessage;
    }
  }

  /// <summary>
  /// Formatting of a message.
  /// </summary>
  [MessageAttribute(MessageIdentity.EmergencySetup)]
  [System.ComponentModel.DisplayName("Emergency Setup")]
  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class EmergencySetup {

    /// <summary>
    /// Format the message.
    /// </summary>
    /// <param name="message">The message instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    private static void FormatMessage(
      NORRIRA.Decoder.Messages.L3.EmergencySetup message,
      FormatData formatData,
      TextDecoderContext context) {
      if (message.TryDecodeMessage()) {
        var formatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
        if (formatter != null) {
          formatter.Invoke(null, new object[] { message, formatData, context });
        }

        if (message.OptionalbearerCapability != null) {
          formatData.BeginIE(IeBearerCapability.GetName(message.OptionalbearerCapability), IeBearerCapability.GetValueText(message.OptionalbearerCapability));
          IeBearerCapability.FormatIE(message.OptionalbearerCapability, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionalstreamIdentifier != null) {
          formatData.BeginIE(IeStreamIdentifier.GetName(message.OptionalstreamIdentifier), IeStreamIdentifier.GetValueText(message.OptionalstreamIdentifier));
          IeStreamIdentifier.FormatIE(message.OptionalstreamIdentifier, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionalsupportedCodecs != null) {
          formatData.BeginIE(IeSupportedCodecList.GetName(message.OptionalsupportedCodecs), IeSupportedCodecList.GetValueText(message.OptionalsupportedCodecs));
          IeSupportedCodecList.FormatIE(message.OptionalsupportedCodecs, formatData, context);
          formatData.EndIE();
        }

        if (message.OptionalemergencyCategory != null) {
          formatData.BeginIE(IeServiceCategory.GetName(message.OptionalemergencyCategory), IeServiceCategory.GetValueText(message.OptionalemergencyCategory));
          IeServiceCategory.FormatIE(message.OptionalemergencyCategory, formatData, context);
          formatData.EndIE();
        }
      }
    }

    /// <summary>
    /// Format the message.
    /// </summary>
    /// <param name="message">The message instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    /// <returns>
    /// True if the message was a message this code understands; otherwise false.
    /// </returns>
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(
      NORRIRA.DataModel.Message message,
      FormatData formatData,
      TextDecoderContext context) {
      bool isTypedMessage = false;
      var typedMessage = message as NORRIRA.Decoder.Messages.L3.EmergencySetup;
      if (typedMessage != null) {
        FormatMessage(typedMessage, formatData, context);
        isTypedMessage = true;
      }

      return isTypedMessage;
    }
  }

  /// <summary>
  /// Formatting of a message.
  /// </summary>
  [MessageAttribute(MessageIdentity.Disconnect)]
  [System.ComponentModel.DisplayName("Disconnect")]
  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class Disconnect {

    /// <summary>
    /// Format the message.
    /// </summary>
    /// <param name="message">The message instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    private static void FormatMessage(
      NORRIRA.Decoder.Messages.L3.Disconnect message,
      FormatData formatData,
      TextDecoderContext context) {
      if (message.TryDecodeMessage()) {
        var formatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
        if (formatter != null) {
          formatter.Invoke(null, new object[] { message, formatData, context });
        }

        formatData.BeginIE(IeCause.GetName(message.cause), IeCause.GetValueText(message.cause));
        IeCause.FormatIE(message.cause, formatData, context);
        formatData.EndIE();
        if (message.OptionalNW_TO_MS != null) {
          if (message.OptionalNW_TO_MS.Optionalfacility != null) {
            formatData.BeginIE(IeFacility.GetName(message.OptionalNW_TO_MS.Optionalfacility), IeFacility.GetValueText(message.OptionalNW_TO_MS.Optionalfacility));
            IeFacility.FormatIE(message.OptionalNW_TO_MS.Optionalfacility, formatData, context);
            formatData.EndIE();
          }

          if (message.OptionalNW_TO_MS.OptionalprogressIndicator != null) {
            formatData.BeginIE(IeProgressIndicator.GetName(message.OptionalNW_TO_MS.OptionalprogressIndicator), IeProgressIndicator.GetValueText(message.OptionalNW_TO_MS.OptionalprogressIndicator));
            IeProgressIndicator.FormatIE(message.OptionalNW_TO_MS.OptionalprogressIndicator, formatData, context);
            formatData.EndIE();
          }

          if (message.OptionalNW_TO_MS.OptionaluserUser != null) {
            formatData.BeginIE(IeUserUser.GetName(message.OptionalNW_TO_MS.OptionaluserUser), IeUserUser.GetValueText(message.OptionalNW_TO_MS.OptionaluserUser));
            IeUserUser.FormatIE(message.OptionalNW_TO_MS.OptionaluserUser, formatData, context);
            formatData.EndIE();
          }

          if (message.OptionalNW_TO_MS.OptionalallowedActions != null) {
            formatData.BeginIE(IeAllowedActions.GetName(message.OptionalNW_TO_MS.OptionalallowedActions), IeAllowedActions.GetValueText(message.OptionalNW_TO_MS.OptionalallowedActions));
            IeAllowedActions.FormatIE(message.OptionalNW_TO_MS.OptionalallowedActions, formatData, context);
            formatData.EndIE();
          }
        }

        if (message.OptionalMS_TO_NW != null) {
          if (message.OptionalMS_TO_NW.Optionalfacility != null) {
            formatData.BeginIE(IeFacility.GetName(message.OptionalMS_TO_NW.Optionalfacility), IeFacility.GetValueText(message.OptionalMS_TO_NW.Optionalfacility));
            IeFacility.FormatIE(message.OptionalMS_TO_NW.Optionalfacility, formatData, context);
            formatData.EndIE();
          }

          if (message.OptionalMS_TO_NW.OptionaluserUser != null) {
            formatData.BeginIE(IeUserUser.GetName(message.OptionalMS_TO_NW.OptionaluserUser), IeUserUser.GetValueText(message.OptionalMS_TO_NW.OptionaluserUser));
            IeUserUser.FormatIE(message.OptionalMS_TO_NW.OptionaluserUser, formatData, context);
            formatData.EndIE();
          }

          if (message.OptionalMS_TO_NW.OptionalssVersion != null) {
            formatData.BeginIE("SS Version", IeSsVersionIndicator.GetValueText(message.OptionalMS_TO_NW.OptionalssVersion));
            IeSsVersionIndicator.FormatIE(message.OptionalMS_TO_NW.OptionalssVersion, formatData, context);
            formatData.EndIE();
          }
        }
      }
    }

    /// <summary>
    /// Format the message.
    /// </summary>
    /// <param name="message">The message instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    /// <returns>
    /// True if the message was a message this code understands; otherwise false.
    /// </returns>
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(
      NORRIRA.DataModel.Message message,
      FormatData formatData,
      TextDecoderContext context) {
      bool isTypedMessage = false;
      var typedMessage = message as NORRIRA.Decoder.Messages.L3.Disconnect;
      if (typedMessage != null) {
        FormatMessage(typedMessage, formatData, context);
        isTypedMessage = true;
      }

      return isTypedMessage;
    }
  }

  /// <summary>
  /// Formatting of a message.
  /// </summary>
  [MessageAttribute(MessageIdentity.UserInformation)]
  [System.ComponentModel.DisplayName("User Information")]
  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class UserInformation {

    /// <summary>
    /// Format the message.
    /// </summary>
    /// <param name="message">The message instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    private static void FormatMessage(
      NORRIRA.Decoder.Messages.L3.UserInformation message,
      FormatData formatData,
      TextDecoderContext context) {
      if (message.TryDecodeMessage()) {
        var formatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
        if (formatter != null) {
          formatter.Invoke(null, new object[] { message, formatData, context });
        }

        formatData.BeginIE(IeUserUser.GetName(message.userUser), IeUserUser.GetValueText(message.userUser));
        IeUserUser.FormatIE(message.userUser, formatData, context);
        formatData.EndIE();
        if (message.OptionalmoreData != null) {
          formatData.BeginIE(IeMoreData.GetName(message.OptionalmoreData), IeMoreData.GetValueText(message.OptionalmoreData));
          IeMoreData.FormatIE(message.OptionalmoreData, formatData, context);
          formatData.EndIE();
        }
      }
    }

    /// <summary>
    /// Format the message.
    /// </summary>
    /// <param name="message">The message instance.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    /// <returns>
    /// True if the message was a message this code understands; otherwise false.
    /// </returns>
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(
      NORRIRA.DataModel.Message message,
      FormatData formatData,
      TextDecoderContext context) {
      bool isTypedMessage = false;
      var typedMessage = message as NORRIRA.Decoder.Messages.L3.UserInformation;
      if (typedMessage != null) {
        FormatMessage(typedMessage, formatData, context);
        isTypedMessage = true;
      }

      return isTypedMessage;
    }
  }
}
