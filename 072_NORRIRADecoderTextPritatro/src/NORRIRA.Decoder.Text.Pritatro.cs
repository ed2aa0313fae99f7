/*
 * Renders decoded Pritatro messages as text fields on a FormatData formatter, and sets up the text
 * decoder that starts from the general-format message. Each of the three static classes follows
 * the same path. An untyped FormatMessage casts a DataModel.Message and reports whether it
 * matched. The typed extension decodes the message with TryDecodeMessage and then adds fields.
 * CreateFormatMessageHandler wraps the method in a FormatMessageHandler delegate. Two of the
 * classes first find another format method by name in the executing assembly through reflection
 * and invoke it before adding their own fields. Labels and fixed text come from
 * StringCipher.Decode, and coded values are paired with descriptions from lookup tables.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.Decoder.Text.Pritatro.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pritatro
{
    /// <summary>
    /// Contains the extension methods for message PritatroMessageWithFrameNumber.
    /// </summary>
    [MessageAttribute(MessageIdentity.Normal)]
    public static class PritatroMessageWithFrameNumber
    {
        #region Extentions
        /// <summary>
        /// Formats the message PritatroMessageWithFrameNumber to FormatData.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatter">The formatter that formats the message.</param>
        /// <param name="context">The current decoding context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Pritatro.PritatroMessageWithFrameNumber message, FormatData formatter, TextDecoderContext context)
        {
            // When decoding fails, no fields are added and the formatter is left unchanged. This
            // method returns nothing, so the caller gets no signal either way.
            if (message.TryDecodeMessage())
            {
                // The method name is decoded at run time and searched in this assembly. A method
                // that is found is invoked statically, with a null target, using the same message,
                // formatter and context. Its fields therefore come before the fields this class
                // adds below.
                MethodInfo formatFunction = TextUtility.GetFormatMessageMethod(StringCipher.Decode("Þ×Û×ÛÒðÈÐØ×ÔðØÙ×", 43251), Assembly.GetExecutingAssembly());
                // The break makes the body run at most once, so this loop acts as an if on the
                // lookup result.
                while (formatFunction != null)
                {
                    formatFunction.Invoke(null, new object[] { message, formatter, context });
                    break;
                }

                // The frame number is added as its raw value, with no table lookup.
                formatter.AddField(StringCipher.Decode("Þ©Ø«ØØ¶«ÛØÙÒñ©×Ú¶«ØÑÔÑ", 45185), message.FrameNumber);

                // Coded fields are written as a decoded prefix, the raw code, a decoded separator
                // and the table's description of that code, so the number stays visible next to
                // its meaning.
                formatter.AddField(StringCipher.Decode("ÐÓð®®«", 50550), StringCipher.Decode("ý", 57828) + message.SpecialMessage + StringCipher.Decode("ô", 38223) + PritatroSpecialCaseMessageTable.Lookup(message.SpecialMessage));

                // Same code-plus-description layout, resolved through the direction table.
                formatter.AddField(StringCipher.Decode("ÞÚÙÑÔØÍÙ×ñÞÙÒÙÚÐðÑÙØÔ×ÞÙ×ñÒÙÚÐÒÐÑðÑÐÓÛØ×ðÙÖðÚÐÑÛ×ðôØýôòôôËÌËîññôôöþ", 16058), StringCipher.Decode("ý", 57828) + message.PritatroFrameNumberDirection + StringCipher.Decode("ô", 38223) + PritatroDirectionTable.Lookup(message.PritatroFrameNumberDirection));

                // The payload length is added as a plain number.
                formatter.AddField(StringCipher.Decode("¬ÒÔ×Ñ", 11127), message.PayloadLength);
            }
        }

        /// <summary>
        /// Formats the message PritatroMessageWithFrameNumber to FormatData.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatter">The formatter that formats the message.</param>
        /// <param name="context">The current decoding context.</param>
        /// <returns>True if the message could be formatted otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            // handled stays false unless the cast succeeds, so a message of another type is
            // reported as not formatted and gets no fields.
            bool handled = default;
            // The `as` cast yields null for a null message or any other message type instead of
            // throwing.
            NORRIRA.Decoder.Messages.Pritatro.PritatroMessageWithFrameNumber messageAsPritatroMessageWithFrameNumber = message as NORRIRA.Decoder.Messages.Pritatro.PritatroMessageWithFrameNumber;
            while (messageAsPritatroMessageWithFrameNumber != null)
            {
                FormatMessage(messageAsPritatroMessageWithFrameNumber, formatter, context);
                // handled is set only after formatting returns. An exception thrown while
                // formatting propagates without reaching this line.
                handled = true;
                break;
            }

            return handled;
        }
        #endregion

        /// <summary>
        /// Creates a FormatMessageHandler.
        /// </summary>
        /// <returns>The created FormatMessageHandler.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // Each call returns a new delegate over this class's FormatMessage method group.
            return new FormatMessageHandler(FormatMessage);
        }
    }

    /// <summary>
    /// Contains the extension methods for message PritatroRlcMac.
    /// </summary>
    [MessageAttribute(MessageIdentity.Normal)]
    public static class PritatroRlcMac
    {
        #region Extentions
        /// <summary>
        /// Formats the message PritatroRlcMac to FormatData.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatter">The formatter that formats the message.</param>
        /// <param name="context">The current decoding context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Pritatro.PritatroRlcMac message, FormatData formatter, TextDecoderContext context)
        {
            // Same decode-first rule as the frame-number class: a failed decode adds no fields.
            if (message.TryDecodeMessage())
            {
                // Finds and invokes a second format method by a decoded name, as the frame-number
                // class does, so its fields come before the three added here.
                MethodInfo formatFunction = TextUtility.GetFormatMessageMethod(StringCipher.Decode("Û×Ü×ÛÓóÑÓÑ÷ÝÓûðð", 43251), Assembly.GetExecutingAssembly());
                while (formatFunction != null)
                {
                    formatFunction.Invoke(null, new object[] { message, formatter, context });
                    break;
                }

                // The absolute frame number is added without conversion.
                formatter.AddField(StringCipher.Decode(@"§ÌÊÛØÐ×Û×Ò¶¡¤¬¡¥Ä«ÓàØÏØÜðÊããêóª¹Ü½¼®¬©ñ²Õ¶¬È¶¡¤""ðÎÙÒÒÚ¹Ö¹¤¥¤§¨API", 19017), message.AbsoluteFrameNumber);
                formatter.AddField(StringCipher.Decode("ÞÚÎÚÓÐðÉÕÏÐðÒÙÑÚ×ððÞãåà×ÝÐÓðÞÙÚÙÐðÝÐÓÛØ×ðÙÖðÚÐÑÛ×ðÔôôËÌËîññôôöæ", 16058), StringCipher.Decode("ý", 57828) + message.PritatroRlcMacDirection + StringCipher.Decode("ô", 38223) + PritatroRlcMacDirectionTable.Lookup(message.PritatroRlcMacDirection));
                // The access burst length uses the same code, separator and description layout,
                // resolved through its own table.
                formatter.AddField(StringCipher.Decode(@"¯¾ºÜÓ¾×ÏÕèº®ðÊîÜ×ðÌÑØÏïïº´¨²µ¬³«â¯¹ðÙÝÔØÚðÓÖðËØÓ¯´¬ô·©ðÔÖêè.µððôôë«ôîð̲´¶âºªÕØÛðÊ°®ô°¯±¹¦£""ðÎØ©ôÀ³Ø©ÔÛ¨±©°¿«ªâÛãí¼±é½×ÙèºÜÓ¾×ÏÕèº®ÌÑØÏïïº´¨²µ¬³«â¯ÙÝÔØÚðÀì´Üð±¹´©¦ÞðÛíïÖðÙãÜ´¨¶", 41879), StringCipher.Decode("ý", 57828) + message.AccessBurstLength + StringCipher.Decode("ô", 38223) + PritatroAccessBurstLengthTable.Lookup(message.AccessBurstLength));
            }
        }

        /// <summary>
        /// Untyped entry point. It returns true only when the message is a PritatroRlcMac, after
        /// formatting it. Any other message, or null, returns false with no fields added.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = default;
            NORRIRA.Decoder.Messages.Pritatro.PritatroRlcMac messageAsPritatroRlcMac = message as NORRIRA.Decoder.Messages.Pritatro.PritatroRlcMac;
            while (messageAsPritatroRlcMac != null)
            {
                FormatMessage(messageAsPritatroRlcMac, formatter, context);
                handled = true;
                break;
            }
            return handled;
        }
        #endregion

        /// <summary>
        /// Creates a FormatMessageHandler.
        /// </summary>
        /// <returns>The created FormatMessageHandler.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }

    /// <summary>
    /// Contains the extension methods for message PritatroGeneralFormatMessage.
    /// </summary>
    [MessageAttribute(MessageIdentity.PritatroGeneralFormatMessage)]
    public static class PritatroGeneralFormatMessage
    {
        #region Extentions
        /// <summary>
        /// Formats the message PritatroGeneralFormatMessage to FormatData.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatter">The formatter that formats the message.</param>
        /// <param name="context">The current decoding context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Pritatro.PritatroGeneralFormatMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Records whether this call opened the IE, so that EndIE at the end closes only an
                // IE opened here.
                bool isIeOpen = false;

                // The IE is opened only when none is current or the current one has a different
                // name. If a caller already has it open, fields go into that IE and closing it is
                // left to the caller.
                if (formatter.CurrentIE == null || !formatter.CurrentIE.Equals(StringCipher.Decode("ÙÖããÖýµ¸", 25650)))
                {
                    formatter.BeginIE(StringCipher.Decode("ÙÖããÖýµ¸", 25650));
                    isIeOpen = true;
                }

                // The pattern is compared exactly against 42422. Both branches format the value
                // with the same format string and differ only in the decoded suffix appended after
                // it.
                if (message.StartSyncPattern == 42422U)
                {
                    formatter.AddField(StringCipher.Decode("©§ûê®¯ßýßßßÞ³ß", 29366), string.Format(CultureInfo.InvariantCulture, StringCipher.Decode("¯¾ü¿¾®¾ý¾¾¾¾¾ù¾¾ø¾", 45064), message.StartSyncPattern) + StringCipher.Decode("¾²è®", 2586));
                }
                else
                {
                    formatter.AddField(StringCipher.Decode("©§ûê®¯ßýßßßÞ³ß", 29366), string.Format(CultureInfo.InvariantCulture, StringCipher.Decode("¯¾ü¿¾®¾ý¾¾¾¾¾ù¾¾ø¾", 45064), message.StartSyncPattern) + StringCipher.Decode("¾²èÜ", 43406));
                }

                // Length is shown when the report id is outside 0, 1 and 2, or when the message
                // type is Response, SyncRequest or Report. For example, report id 5 always shows
                // it, while report id 1 shows it only for one of those three types.
                if ((message.ReportId != 0 && message.ReportId != 2 && message.ReportId != 1) ||
                    message.MessageType == PritatroMessageType.Response ||
                    message.MessageType == PritatroMessageType.SyncRequest ||
                    message.MessageType == PritatroMessageType.Report)
                {
                    formatter.AddField(StringCipher.Decode("¬ÒÔ×Ñ", 11127), message.Length);
                }

                // The version is the major and minor numbers joined by a decoded separator.
                formatter.AddField(StringCipher.Decode("°¯ì¡¨¨¼¨¯²", 22592), message.ProtocolVersionNrMajor + StringCipher.Decode("§", 58786) + message.ProtocolVersionNrMinor);

                // The sequence number is optional. When it is null, the field is omitted rather
                // than written empty.
                if (message.OptionalSequenceNumber != null)
                {
                    formatter.AddField(StringCipher.Decode("¨¨®©ÜÜ³ß¨®êèá¬®ÜÜèìéâ«ì", 36234), message.OptionalSequenceNumber);
                }

                // The raw type code is shown with its description from the type table. The parsed
                // MessageType, not this raw code, drives the branch choices.
                formatter.AddField(StringCipher.Decode("¢¡ñÍÛÛñÎÜ×Ù¿", 26693), StringCipher.Decode("ý", 57828) + message.RawMessageType + StringCipher.Decode("ô", 38223) + PritatroTypeOfMessageTable.Lookup(message.RawMessageType));

                // SyncRequest and Response resolve the report id through the command table under
                // one label. Every other type uses the report table under a different label, so
                // the same number can get a different description.
                if (message.MessageType == PritatroMessageType.SyncRequest || message.MessageType == PritatroMessageType.Response)
                {
                    formatter.AddField(StringCipher.Decode("« ð¹°±¦°ûá§¡±", 2867), StringCipher.Decode("ý", 57828) + message.ReportId + StringCipher.Decode("ô", 38223) + PritatroCommandReportIdTable.Lookup(message.ReportId));
                }
                else
                {
                    formatter.AddField(StringCipher.Decode("°¯ê°¯ì§ê§è¸", 2867), StringCipher.Decode("ý", 57828) + message.ReportId + StringCipher.Decode("ô", 38223) + PritatroReportIdTable.Lookup(message.ReportId));
                }

                // The timestamp is added as its raw value, as the last field before the IE is
                // closed.
                formatter.AddField(StringCipher.Decode("¨¬¯ÔÀ´ñèÓÓàØÏ®", 33664), message.Timestamp);

                // Closing only when isIeOpen is set keeps BeginIE and EndIE paired within this
                // call.
                if (isIeOpen)
                {
                    formatter.EndIE();
                }
            }
        }

        /// <summary>
        /// Formats the message PritatroGeneralFormatMessage to FormatData.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatter">The formatter that formats the message.</param>
        /// <param name="context">The current decoding context.</param>
        /// <returns>True if the message could be formatted otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            // Same cast-and-report pattern as the other untyped overloads, written with a plain
            // if.
            bool handled = default;
            NORRIRA.Decoder.Messages.Pritatro.PritatroGeneralFormatMessage messageAsPritatroGeneralFormatMessage = message as NORRIRA.Decoder.Messages.Pritatro.PritatroGeneralFormatMessage;
            if (messageAsPritatroGeneralFormatMessage != null)
            {
                FormatMessage(messageAsPritatroGeneralFormatMessage, formatter, context);
                handled = true;
            }
            return handled;
        }

        #endregion

        /// <summary>
        /// Creates a FormatMessageHandler.
        /// </summary>
        /// <returns>The created FormatMessageHandler.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }

    /// <summary>
    /// Represents the text decoder for Pritatro messages.
    /// </summary>
    public class PritatroTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        /// <summary>
        /// Gets the type serving as the start type of the decoding.
        /// </summary>
        protected override Type StartType
        {
            get
            {
                // Types in the enclosing namespace take precedence over using directives. This
                // therefore names the formatter class in this namespace, not the message type from
                // the Messages namespace.
                return typeof(PritatroGeneralFormatMessage);
            }
        }

        /// <summary>
        /// Gets the collection containing the base type of the supported relayed decoders.
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on each read, so a caller that modifies it does not affect
                // later reads.
                List<Type> types = new List<Type>();
                types.Add(typeof(NORRIRA.Decoder.Text.L3.Layer3Message));

                return types;
            }
        }

        /// <summary>
        /// Performs the registration of the identities to this decoder.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            // Registers the two Pritatro producer identities and the Generic identity with this
            // decoder.
            this.AddSupportedItem(ProducerIdentity.PritatroUmts);
            this.AddSupportedItem(ProducerIdentity.PritatroGsm);
            this.AddSupportedItem(ProducerIdentity.Generic);
        }
    }
}
