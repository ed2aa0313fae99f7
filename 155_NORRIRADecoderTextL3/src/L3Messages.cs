using System;
using System.Globalization;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
  using System.Diagnostics.CodeAnalysis;
  using System.Reflection;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.IdentityRepository;
  using Msgs = NORRIRA.Decoder.Messages.L3;

  #region Layer 3 MSG

  /// <summary>
  /// Class is used only for Layer 3 message not inheriting from UMTS Layer 3 message
  /// but from Layer3Message, mostly vendor header
  /// </summary>
  [MessageAttribute(MessageIdentity.Layer3Message)]
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class Layer3Message
  {
    /// <summary>
    /// Formats the vendor header that sits in front of every layer 3 message. Every other formatter
    /// in this file calls this one, directly or through UmtsLayer3Message, before adding its own
    /// fields, so the vendor header always comes first.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1011",
      Justification="Parameter message could be base type but must be this way")]
    [SuppressMessage("Microsoft.Usage", "CA1801",
      Justification = "Parameter context not needed but signature must be this way")]
    public static void FormatMessage(this Msgs.Layer3Message message, FormatData formatter, TextDecoderContext context)
    {
      // A vendor header IE is written only when the message decodes, carries a header message, a
      // FormatMessage method is found for the header's type, and that method actually writes text.
      // If any of these fails, nothing is added, and callers still go on to format their own
      // fields.
      if (message.TryDecodeMessage() && (message.Context.HeaderMessage != null))
      {
        Type headerType = message.Context.HeaderMessage.GetType();
        // A null result means the header type has no formatter. In that case the vendor header is
        // left out and nothing else changes.
        MethodInfo method = TextUtility.RecursiveGetFormatMessageMethod(headerType);

        if (method != null)
        {
          // This is a probe run. The header is formatted into a throwaway buffer first, so the
          // real output never gets a "Vendor Header" IE with nothing under it.
          FormatData fakeFormatter = new PlainFormatData();
          fakeFormatter.BeginIE("Vendor Header");
          // The length is taken after BeginIE, so the IE title written by the probe does not count
          // as header content.
          int fakeLength = fakeFormatter.FormattedMessage.Length;
          // The null target means the found method is invoked as a static method. The argument
          // order of message, formatter and context must match its parameter list, or Invoke
          // throws.
          method.Invoke(null, new object[] {message.Context.HeaderMessage, fakeFormatter, context});

          // Any growth means the header formatter wrote at least one character. Only then is it
          // run a second time into the real formatter.
          if (fakeFormatter.FormattedMessage.Length > fakeLength)
          {
            formatter.BeginIE("Vendor Header");
            // The header formatter runs twice, once into the probe and once here. Both runs must
            // produce the same output from the same input, or the probe decision no longer matches
            // what is written.
            method.Invoke(null, new object[] {message.Context.HeaderMessage, formatter, context});
            formatter.EndIE();
          }
        }
      }
    }

    /// <summary>
    /// Calls a formatter with a Layer3Message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatter">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
    {
      // Each of these dispatch methods returns false for any other message type, so the caller can
      // offer the message to another handler. It returns true as soon as the type matches, even if
      // decoding then fails and nothing is written.
      bool handled = false;
      Msgs.Layer3Message layer3Message = message as Msgs.Layer3Message;
      if (layer3Message != null)
      {
        FormatMessage(layer3Message, formatter, context);
        handled = true;
      }

      return handled;
    }

    /// <summary>
    /// Creates a handler for formatting Layer 3 messages.
    /// </summary>
    /// <returns>The format message handler.</returns>
    public static FormatMessageHandler CreateFormatMessageHandler()
    {
      // The method group resolves to the FormatMessage overload that matches the delegate's
      // signature. This is the one taking the general Message, which type-checks before
      // formatting.
      return new FormatMessageHandler(FormatMessage);
    }
  } //End of class Layer3Message

  #endregion //End of Layer 3 MSG

  #region MM CM MSGS

  /// <summary>
  /// Class is used for mm messages, which inherit from UMTS Layer 3 message
  /// </summary>
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class MmMessage
  {
    /// <summary>
    /// Calls a formatter with a MmMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool handled = false;
      Msgs.MmMessage mmMessage = message as Msgs.MmMessage;
      if (mmMessage != null)
      {
        FormatMessage(mmMessage, formatData, context);
        handled = true;
      }

      return handled;
    }
    /// <summary>
    /// Formats an MM message: the vendor header, then the skip indicator, protocol discriminator
    /// and message type. Nothing is written if decoding fails.
    /// </summary>
    public static void FormatMessage(this Msgs.MmMessage message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        // The vendor header is written before the MM header fields, so it always appears at the
        // top of the output.
        UmtsLayer3Message.FormatMessage(message, formatData, context);

        // MM and RR messages show a skip indicator in place of a transaction identifier, so no TI
        // fields are written for them.
        formatData.AddField("Skip Indicator", message.SkipIndicator);
        // The protocol discriminator is printed as the raw number in brackets followed by its
        // table text, for example "(5) " followed by the lookup result for 5. The same pattern is
        // used for every discriminator and flag field in this file.
        formatData.AddField("Protocol Discriminator", String.Format(CultureInfo.CurrentCulture, "({0}) {1}",
            message.ProtocolDiscriminator, Tables.ProtocolDiscriminatorTable.Lookup(message.ProtocolDiscriminator)));
        formatData.AddField("Message Type", message.MessageType);
      }

    } //End of method FormatMessage
  } //End of class MmMessage

  /// <summary>
  /// Class is used for nasTest messages, which inherit from UMTS Layer 3 message
  /// </summary>
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class NasTestMessage
  {
    /// <summary>
    /// Calls a formatter with a NasTestMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool handled = false;
      Msgs.NasTestMessage nasTestMessage = message as Msgs.NasTestMessage;
      if (nasTestMessage != null)
      {
        FormatMessage(nasTestMessage, formatData, context);
        handled = true;
      }

      return handled;
    }
    /// <summary>
    /// Formats a NAS test message: the vendor header, then the direction and value split out of the
    /// transaction identifier, the protocol discriminator and the message type.
    /// </summary>
    public static void FormatMessage(this Msgs.NasTestMessage message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        UmtsLayer3Message.FormatMessage(message, formatData, context);

        // Bit 3 of the transaction identifier is the direction flag and bits 0 to 2 are the TI
        // value. For example, 0x0B gives direction (0x08 >> 3) = 1 and value 0x0B & 0x07 = 3.
        int tiDirection = (message.TransactionIdentifier & 0x08) >> 3;
        formatData.AddField("TI Direction", String.Format(CultureInfo.CurrentCulture, "({0}) {1}",
            tiDirection, Tables.TI_DirectionTable.Lookup((uint)tiDirection)));
        formatData.AddField("TI Value", message.TransactionIdentifier & 0x07);

        formatData.AddField("Protocol Discriminator", String.Format(CultureInfo.CurrentCulture, "({0}) {1}",
            message.ProtocolDiscriminator, Tables.ProtocolDiscriminatorTable.Lookup(message.ProtocolDiscriminator)));
        formatData.AddField("Message Type", message.MessageType);
      }

    } //End of method FormatMessage
  } //End of class NasTestMessage

  #endregion //End of MM CM MSGS

	#region RR MSGS

  /// <summary>
  /// RR Messages class
  /// </summary>
	[Obfuscation(Exclude = true, Feature = "renaming")]
	public static class RrMessage
	{
    /// <summary>
    /// Calls a formatter with a RrMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
		[Obfuscation(Exclude = true, Feature="renaming")]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool handled = false;
      Msgs.RrMessage rrMessage = message as Msgs.RrMessage;
			if(rrMessage != null)
			{
				FormatMessage(rrMessage, formatData, context);
				handled = true;
			}

			return handled;
		}

    /// <summary>
    /// Format RrMessage message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    public static void FormatMessage(this Msgs.RrMessage message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        // The vendor header comes first, then the skip indicator, protocol discriminator and
        // message type, in the same order as MM.
        UmtsLayer3Message.FormatMessage(message, formatData, context);

        formatData.AddField("Skip Indicator", message.SkipIndicator);
        formatData.AddField("Protocol Discriminator", String.Format(CultureInfo.CurrentCulture, "({0}) {1}",
          message.ProtocolDiscriminator, Tables.ProtocolDiscriminatorTable.Lookup(message.ProtocolDiscriminator)));
        formatData.AddField("Message Type", message.MessageType);
      }
    } //End of method FormatMessage
	} //End of class RrMessage

  /// <summary>
  /// RR Dependent Messages class
  /// Call super class's method
  /// </summary>
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class DirectionDependentRrMessage
  {
    /// <summary>
    /// Calls a formatter with a DirectionDependentRrMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature="renaming")]
    public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      bool handled = false;
      Msgs.DirectionDependentRrMessage dirDependentMessage = message as Msgs.DirectionDependentRrMessage;
      if(dirDependentMessage != null)
      {
        FormatMessage(dirDependentMessage, formatData, context);
        handled = true;
      }

      return handled;
    }

    /// <summary>
    /// Format method for direction dependent rr messages.
    /// </summary>
    /// <param name="message">Message to decode</param>
    /// <param name="formatData">Format data collection</param>
    /// <param name="context">TextDecoderContext</param>
    [SuppressMessage("Microsoft.Design", "CA1011",
      Justification="Parameter message could be base type but must be this way")]
    public static void FormatMessage(this Msgs.DirectionDependentRrMessage message, FormatData formatData,
      TextDecoderContext context)
    {
      // Direction-dependent RR messages add no fields of their own, so the output is exactly that
      // of a plain RR message.
      RrMessage.FormatMessage(message, formatData, context);
    } //End of method FormatMessage
  } //End of class DirectionDependentRrMessage

  /// <summary>
  /// RR Messages Dependent on Channel class
  /// Call super class's method
  /// </summary> 
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class ChannelDependentRrMessage
  {
    /// <summary>
    /// Calls a formatter with a ChannelDependentRrMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature="renaming")]
    public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      bool handled = false;
      Msgs.ChannelDependentRrMessage chDependentMessage = message as Msgs.ChannelDependentRrMessage;
      if(chDependentMessage != null)
      {
        FormatMessage(chDependentMessage, formatData, context);
        handled = true;
      }

      return handled;
    }

    /// <summary>
    /// Format method for channel dependent rr messages.
    /// </summary>
    /// <param name="message">Message to decode</param>
    /// <param name="formatData">Format data collection</param>
    /// <param name="context">TextDecoderContext</param>
    [SuppressMessage("Microsoft.Design", "CA1011",
      Justification="Parameter message could be base type but must be this way")]
    public static void FormatMessage(this Msgs.ChannelDependentRrMessage message, FormatData formatData,
      TextDecoderContext context)
    {
      // Channel-dependent RR messages add no fields of their own, so the output is exactly that of
      // a plain RR message.
      RrMessage.FormatMessage(message, formatData, context);
    } //End of method FormatMessage
  } //End of class ChannelDependentRrMessage

  /// <summary>
  /// RR Random Access Messages class
  /// </summary> 
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class RrRandomAccessMessage
  {
    /// <summary>
    /// Calls a formatter with a RrRandomAccessMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature="renaming")]
    public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      bool handled = false;
      Msgs.RrRandomAccessMessage rrRandomAccessMessage = message as Msgs.RrRandomAccessMessage;
      if(rrRandomAccessMessage != null)
      {
        FormatMessage(rrRandomAccessMessage, formatData, context);
        handled = true;
      }

      return handled;
    }

    /// <summary>
    /// Format method for random access rr messages.
    /// </summary>
    /// <param name="message">Message to decode</param>
    /// <param name="formatData">Format data collection</param>
    /// <param name="context">TextDecoderContext</param>
    [SuppressMessage("Microsoft.Design", "CA1011",
      Justification = "Parameter message could be base type but must be this way")]
    public static void FormatMessage(this Msgs.RrRandomAccessMessage message, FormatData formatData,
      TextDecoderContext context)
    {
      // Random access messages get only the vendor header. No skip indicator, discriminator or
      // message type is written for them.
      Layer3Message.FormatMessage(message, formatData, context);
    } //End of method FormatMessage
  } //End of class RrRandomAccessMessage

  /// <summary>
  /// RR Downlink Short Pdu Messages class
  /// </summary> 
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class RrShortPduDownlinkMessage
  {
    /// <summary>
    /// Dispatches only short PDU downlink messages. Other types return false and are left for other
    /// handlers.
    /// </summary>
    [Obfuscation(Exclude = true, Feature="renaming")]
    public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      bool handled = false;
      Msgs.RrShortPduDownlinkMessage rrShortPduDownlinkMessage = message as Msgs.RrShortPduDownlinkMessage;
      if(rrShortPduDownlinkMessage != null)
      {
        FormatMessage(rrShortPduDownlinkMessage, formatData, context);
        handled = true;
      }

      return handled;
    }
    /// <summary>
    /// Formats a downlink short PDU message: the vendor header, then the short PD header IE.
    /// </summary>
    public static void FormatMessage(this Msgs.RrShortPduDownlinkMessage message, FormatData formatData, TextDecoderContext context)
    {
      // The short PD header is formatted after any vendor header, so the vendor header stays
      // first.
      Layer3Message.FormatMessage(message, formatData, context);

      IeRrLayer3ShortPdHeader.FormatIE(message.Header, formatData, context);
    } //End of method FormatMessage
  } //End of class RrShortPduDownlinkMessage

  #endregion //End of RR MSGS

	#region SM MSGS and Layer3Message

  /// <summary>
  /// SM Messages class
  /// </summary> 
	[Obfuscation(Exclude = true, Feature = "renaming")]
	public static class SmMessage
	{
    /// <summary>
    /// Calls a formatter with a SmMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
		[Obfuscation(Exclude = true, Feature="renaming")]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool handled = false;
      Msgs.SmMessage smMessage = message as Msgs.SmMessage;
			if(smMessage != null)
			{
				FormatMessage(smMessage, formatData, context);
				handled = true;
			}

			return handled;
		}

    /// <summary>
    /// Format SM message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    public static void FormatMessage(this Msgs.SmMessage message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        UmtsLayer3Message.FormatMessage(message, formatData, context);

        // For SM the flag and the TI come as separate properties. Unlike SS and SMS, no bit
        // masking is done on them.
        formatData.AddField("TI flag", String.Format(CultureInfo.CurrentCulture, "({0}) {1}",
          message.TransactionIdentifierFlag, Tables.TI_FlagTable.Lookup(message.TransactionIdentifierFlag)));

        // As in the SS formatter, 7 is reported as "given by the TIE" and not printed as a number.
        if (message.TransactionIdentifier == 7)
        {
          formatData.AddField("Transaction Identifier", "(7) The TI value is given by the TIE");
        }
        else
        {
          formatData.AddField("Transaction Identifier", message.TransactionIdentifier);
        }

        formatData.AddField("Protocol Discriminator", String.Format(CultureInfo.CurrentCulture, "({0}) {1}",
          message.ProtocolDiscriminator, Tables.ProtocolDiscriminatorTable.Lookup(message.ProtocolDiscriminator)));
        formatData.AddField("Message Type", message.MessageType);
      }
    } //End of method FormatMessage
	} //End of class SmMessage

  #endregion //End of SM MSGS and Layer3Message

  #region SMS MSGS

  /// <summary>
  /// Class is used for sms messages, which inherit from UMTS Layer 3 message
  /// </summary>
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class SmsMessage
  {
    /// <summary>
    /// Calls a formatter with a SmsMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool handled = false;
      Msgs.SmsMessage smsMessage = message as Msgs.SmsMessage;
      if (smsMessage != null)
      {
        FormatMessage(smsMessage, formatData, context);
        handled = true;
      }

      return handled;
    }
    /// <summary>
    /// Formats an SMS message in the same layout as a NAS test message, with the transaction
    /// identifier split into direction and value.
    /// </summary>
    public static void FormatMessage(this Msgs.SmsMessage message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        UmtsLayer3Message.FormatMessage(message, formatData, context);

        // This uses the same split as the NAS test formatter. Bit 3 is the direction and the low
        // three bits are the value, so 0x0A gives direction 1 and value 2.
        int tiDirection = (message.TransactionIdentifier & 0x08) >> 3;
        formatData.AddField("TI Direction", String.Format(CultureInfo.CurrentCulture, "({0}) {1}",
            tiDirection, Tables.TI_DirectionTable.Lookup((uint)tiDirection)));
        formatData.AddField("TI Value", message.TransactionIdentifier & 0x07);

        formatData.AddField("Protocol Discriminator", String.Format(CultureInfo.CurrentCulture, "({0}) {1}",
            message.ProtocolDiscriminator, Tables.ProtocolDiscriminatorTable.Lookup(message.ProtocolDiscriminator)));
        formatData.AddField("Message Type", message.MessageType);
      }

    } //End of method FormatMessage
  } //End of class SmsMessage

  #endregion //End of SMS MSGS

  #region SS MSGS

  /// <summary>
  /// Class is used for ss messages, which inherit from UMTS Layer 3 message
  /// </summary>
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class SsMessage
  {
    /// <summary>
    /// Calls a formatter with a SsMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool handled = false;
      Msgs.SsMessage ssMessage = message as Msgs.SsMessage;
      if (ssMessage != null)
      {
        FormatMessage(ssMessage, formatData, context);
        handled = true;
      }

      return handled;
    }
    /// <summary>
    /// Formats an SS message. The transaction identifier is split into a flag and a value, and a
    /// value of 7 is given special text.
    /// </summary>
    public static void FormatMessage(this Msgs.SsMessage message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        UmtsLayer3Message.FormatMessage(message, formatData, context);

        // Bit 3 is read as the TI flag here, not as a direction, and the low three bits give the
        // TI. For example, 0x0F gives flag 1 and TI 7, which prints the TIE text below.
        int tiFlag = (message.TransactionIdentifier & 0x08) >> 3;
        formatData.AddField("TI flag", String.Format(CultureInfo.CurrentCulture, "({0}) {1}",
          tiFlag, Tables.TI_FlagTable.Lookup((uint)tiFlag)));

        int transactionIdentifier = message.TransactionIdentifier & 0x07;

        // A TI of 7 is not a transaction number here. The field instead says the real value is
        // given by the TIE.
        if (transactionIdentifier == 7)
        {
          formatData.AddField("Transaction Identifier", "(7) The TI value is given by the TIE");
        }
        else
        {
          formatData.AddField("Transaction Identifier", transactionIdentifier);
        }

        formatData.AddField("Protocol Discriminator", String.Format(CultureInfo.CurrentCulture, "({0}) {1}",
          message.ProtocolDiscriminator, Tables.ProtocolDiscriminatorTable.Lookup(message.ProtocolDiscriminator)));
        

        formatData.AddField("Message Type", message.MessageType);
      }

    } //End of method FormatMessage
  } //End of class SsMessage

  #endregion //End of SS MSGS

  #region UmtsLayer3Message

  /// <summary>
  /// This is the common step for the UMTS-derived formatters (MM, RR, SM, SMS, SS and NAS test). By
  /// itself it adds only the vendor header. Each of those formatters calls it before writing its
  /// own header fields.
  /// </summary>
  [Obfuscation(Exclude = true, Feature = "renaming")]
	public static class UmtsLayer3Message
	{
    /// <summary>
    /// Calls a formatter with a UmtsLayer3Message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
		[Obfuscation(Exclude = true, Feature="renaming")]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool handled = false;
      Msgs.UmtsLayer3Message umtsMessage = message as Msgs.UmtsLayer3Message;
      if (umtsMessage != null)
			{
        FormatMessage(umtsMessage, formatData, context);
				handled = true;
			}

			return handled;
		}

    /// <summary>
    /// Format UmtsLayer3Message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    [SuppressMessage("Microsoft.Design", "CA1011",
      Justification = "Message could be more generic type, but signature must be this way")]
    public static void FormatMessage(this Msgs.UmtsLayer3Message message, FormatData formatData,
      TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        // Nothing is added here beyond the vendor header. The protocol-specific fields are written
        // by the callers that come after this step.
        Layer3Message.FormatMessage(message, formatData, context);
      }
    } //End of method FormatMessage
	} //End of class UmtsLayer3Message

  #endregion //End of UmtsLayer3Message

  #region Rrc

  /// <summary>
  /// Class is used only for WcdmaRrcBcchBchDownlinkMessage messages not inheriting from UMTS Layer 3 message
  /// but from WcdmaRrcBcchBchDownlinkMessage
  /// </summary>
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class WcdmaRrcBcchBchDownlinkMessage
  {
    /// <summary>
    /// Calls a formatter with a WcdmaRrcBcchBchDownlinkMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool handled = false;
      Msgs.WcdmaRrcBcchBchDownlinkMessage wcdmaRrcBcchBchDownlinkMessage = message as Msgs.WcdmaRrcBcchBchDownlinkMessage;
      if (wcdmaRrcBcchBchDownlinkMessage != null)
      {
        FormatMessage(wcdmaRrcBcchBchDownlinkMessage, formatData, context);
        handled = true;
      }

      return handled;
    }

    /// <summary>
    /// Format method for WcdmaRrc messages.
    /// </summary>
    /// <param name="message">Message to decode</param>
    /// <param name="formatData">Format data collection</param>
    /// <param name="context">TextDecoderContext</param>
    [SuppressMessage("Microsoft.Design", "CA1011",
      Justification = "Parameter message could be base type but must be this way")]
    public static void FormatMessage(this Msgs.WcdmaRrcBcchBchDownlinkMessage message, FormatData formatData,
      TextDecoderContext context)
    {
      // The BCCH-BCH message has no Layer3Header IE, so only the vendor header is written.
      if (message.TryDecodeMessage())
      {
        Layer3Message.FormatMessage(message, formatData, context);
      }
    } //End of method FormatMessage
  } //End of class WcdmaRrcBcchBchDownlinkMessage

  /// <summary>
  /// Class is used only for WcdmaRrcBcchFachDownlinkMessage messages not inheriting from UMTS Layer 3 message
  /// but from WcdmaRrcBcchFachDownlinkMessage
  /// </summary>
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class WcdmaRrcBcchFachDownlinkMessage
  {
    /// <summary>
    /// Calls a formatter with a WcdmaRrcBcchFachDownlinkMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool handled = false;
      Msgs.WcdmaRrcBcchFachDownlinkMessage wcdmaRrcBcchFachDownlinkMessage = message as Msgs.WcdmaRrcBcchFachDownlinkMessage;
      if (wcdmaRrcBcchFachDownlinkMessage != null)
      {
        FormatMessage(wcdmaRrcBcchFachDownlinkMessage, formatData, context);
        handled = true;
      }

      return handled;
    }
    public static void FormatMessage(this Msgs.WcdmaRrcBcchFachDownlinkMessage message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        Layer3Message.FormatMessage(message, formatData, context);

        // For each WCDMA RRC channel type the vendor header comes first and then that channel's
        // own Layer3Header IE. Both are written only when the message decodes.
        IeL3WcdmaRrcBcchFach.FormatIE(message.Layer3Header, formatData, context);
      }
    } //End of method FormatMessage
  } //End of class WcdmaRrcBcchFachDownlinkMessage

  /// <summary>
  /// Class is used only for WcdmaRrcCcchDownlinkMessage messages not inheriting from UMTS Layer 3 message
  /// but from WcdmaRrcCcchDownlinkMessage
  /// </summary>
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class WcdmaRrcCcchDownlinkMessage
  {
    /// <summary>
    /// Calls a formatter with a WcdmaRrcCcchDownlinkMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool handled = false;
      Msgs.WcdmaRrcCcchDownlinkMessage wcdmaRrcCcchDownlinkMessage = message as Msgs.WcdmaRrcCcchDownlinkMessage;
      if (wcdmaRrcCcchDownlinkMessage != null)
      {
        FormatMessage(wcdmaRrcCcchDownlinkMessage, formatData, context);
        handled = true;
      }

      return handled;
    }
    public static void FormatMessage(this Msgs.WcdmaRrcCcchDownlinkMessage message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        Layer3Message.FormatMessage(message, formatData, context);

        IeL3WcdmaRrcCcchDl.FormatIE(message.Layer3Header, formatData, context);
      }
    } //End of method FormatMessage
  } //End of class WcdmaRrcCcchDownlinkMessage

  /// <summary>
  /// Class is used only for WcdmaRrcCcchUplinkMessage messages not inheriting from UMTS Layer 3 message
  /// but from WcdmaRrcCcchUplinkMessage
  /// </summary>
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class WcdmaRrcCcchUplinkMessage
  {
    /// <summary>
    /// Calls a formatter with a WcdmaRrcCcchUplinkMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool handled = false;
      Msgs.WcdmaRrcCcchUplinkMessage wcdmaRrcCcchUplinkMessage = message as Msgs.WcdmaRrcCcchUplinkMessage;
      if (wcdmaRrcCcchUplinkMessage != null)
      {
        FormatMessage(wcdmaRrcCcchUplinkMessage, formatData, context);
        handled = true;
      }

      return handled;
    }
    public static void FormatMessage(this Msgs.WcdmaRrcCcchUplinkMessage message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        Layer3Message.FormatMessage(message, formatData, context);

        IeL3WcdmaRrcCcchUl.FormatIE(message.Layer3Header, formatData, context);
      }
    } //End of method FormatMessage
  } //End of class WcdmaRrcCcchUplinkMessage

  /// <summary>
  /// Class is used only for WcdmaRrcDcchDownlinkMessage messages not inheriting from UMTS Layer 3 message
  /// but from WcdmaRrcDcchDownlinkMessage
  /// </summary>
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class WcdmaRrcDcchDownlinkMessage
  {
    /// <summary>
    /// Calls a formatter with a WcdmaRrcDcchDownlinkMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool handled = false;
      Msgs.WcdmaRrcDcchDownlinkMessage wcdmaRrcDcchDownlinkMessage = message as Msgs.WcdmaRrcDcchDownlinkMessage;
      if (wcdmaRrcDcchDownlinkMessage != null)
      {
        FormatMessage(wcdmaRrcDcchDownlinkMessage, formatData, context);
        handled = true;
      }

      return handled;
    }
    public static void FormatMessage(this Msgs.WcdmaRrcDcchDownlinkMessage message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        Layer3Message.FormatMessage(message, formatData, context);

        IeL3WcdmaRrcDcchDl.FormatIE(message.Layer3Header, formatData, context);
      }
    } //End of method FormatMessage
  } //End of class WcdmaRrcDcchDownlinkMessage

  /// <summary>
  /// Class is used only for WcdmaRrcDcchUplinkMessage messages not inheriting from UMTS Layer 3 message
  /// but from WcdmaRrcDcchUplinkMessage
  /// </summary>
  [Obfuscation(Exclude = true, Feature = "renaming")]
  public static class WcdmaRrcDcchUplinkMessage
  {
    /// <summary>
    /// Calls a formatter with a WcdmaRrcDcchUplinkMessage.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">A buffer to store output text in.</param>
    /// <param name="context">A context for decoding.</param>
    /// <returns>True if the format handled the given message type.</returns>
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool handled = false;
      Msgs.WcdmaRrcDcchUplinkMessage wcdmaRrcDcchUplinkMessage = message as Msgs.WcdmaRrcDcchUplinkMessage;
      if (wcdmaRrcDcchUplinkMessage != null)
      {
        FormatMessage(wcdmaRrcDcchUplinkMessage, formatData, context);
        handled = true;
      }

      return handled;
    }
    public static void FormatMessage(this Msgs.WcdmaRrcDcchUplinkMessage message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        Layer3Message.FormatMessage(message, formatData, context);

        IeL3WcdmaRrcDcchUl.FormatIE(message.Layer3Header, formatData, context);
      }
    } //End of method FormatMessage
  } //End of class WcdmaRrcDcchUplinkMessage

  #endregion //End of Rrc
}
