/*
 * Turns decoded Datang control-channel uplink and report messages into named text fields, and a
 * decoder subclass registers both kinds. Each static formatter class pairs a typed extension
 * method, which decodes the message and writes its fields, with an untyped overload that casts the
 * message, delegates to it and reports whether it matched. CreateFormatMessageHandler wraps a
 * formatter as a FormatMessageHandler delegate. The decoder starts from the report formatter and
 * hands on to decoders built on Layer3Message.
 */
namespace NORRIRA.Decoder.Text.Datang
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Resources;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.SharedUtility;

    using CoreMessages = NORRIRA.IdentityRepository.Probe.Core.Messages;

    #endregion

    [Message(CoreMessages.DatangControlChannelUplinkMessage)]
    public static class DatangControlChannelUplinkMessage
    {
        #region Public Methods and Operators

        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Datang.DatangControlChannelUplinkMessage message,
            FormatData formatData,
            TextDecoderContext context)
        {
            // If decoding fails, nothing is written to formatData, so the caller sees an empty
            // entry rather than an error.
            if (message.TryDecodeMessage())
            {
                // A formatter found by this name in the executing assembly is called statically,
                // with a null target and the same three arguments. It runs before the standard
                // fields, so its output comes first; a null lookup result simply skips it.
                var item = TextUtility.GetFormatMessageMethod(
                    "m_FormatByThis",
                    Assembly.GetExecutingAssembly());
                if (item != null)
                {
                    item.Invoke(null, new object[] { message, formatData, context });
                }

                // FormatIE must run between BeginIE and EndIE so the header's sub-fields nest
                // under the header entry.
                formatData.BeginIE(
                    IeCchUplinkHeader.GetName(message.Header),
                    IeCchUplinkHeader.GetValueText(message.Header));
                IeCchUplinkHeader.FormatIE(message.Header, formatData, context);
                formatData.EndIE();
                // These lengths are added after EndIE, so they sit at message level, not inside
                // the header.
                formatData.AddField("PeerMessageLength", message.PeerMessageLength);

                formatData.AddField("FreeHeaderSpaceLength", message.FreeHeaderSpaceLength);
            }
        }

        /// <summary>
        /// Returns false when the message is null or another type, because `as` yields null; this
        /// lets a dispatcher try other handlers.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            var messageCasted = message as NORRIRA.Decoder.Messages.Datang.DatangControlChannelUplinkMessage;
            if (null != messageCasted)
            {
                FormatMessage(messageCasted, formatData, context);
                result = true;
            }

            return result;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The method group is bound to whichever FormatMessage overload matches the
            // FormatMessageHandler signature.
            return new FormatMessageHandler(FormatMessage);
        }

        #endregion
    }

    [Message(CoreMessages.DatangReport)]
    public static class DatangReport
    {
        #region Public Methods and Operators

        /// <summary>
        /// The context parameter is unused but kept so the signature matches the other formatters.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Datang.DatangReport message, FormatData formatter,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The fields are written in this fixed order, which is the order they appear in
                // the output.
                formatter.AddField("NORRIRAHeader", message.NORRIRAHeader);
                formatter.AddField("TotalMessageLength", message.TotalMessageLength);
                formatter.AddField("FrameType", message.FrameType);
                formatter.AddField("MessageId", message.MessageId);
                formatter.AddField("MessageTimestamp", message.MessageTimestamp);
                formatter.AddField("ParameterLength", message.ParameterLength);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Datang.DatangReport messageCasted = message as NORRIRA.Decoder.Messages.Datang.DatangReport;
            if (null != messageCasted)
            {
                FormatMessage(messageCasted, formatter, context);
                result = true;
            }

            return result;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }

        #endregion
    }

    public class DatangTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        #region Properties

        protected override Type StartType
        {
            get
            {
                // Inside this namespace, DatangReport resolves to the static formatter class
                // above, not the imported message type, because enclosing-namespace types take
                // precedence over using directives.
                return typeof(DatangReport);
            }
        }

        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on each get, so callers cannot change the decoder's relay
                // set through it.
                var baseTypes = new List<Type>();
                baseTypes.Add(typeof(Layer3Message));
                return baseTypes;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only these two producer identities are registered; other Datang identities are not
        /// claimed by this decoder.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.DatangControlChannelUplink);
            this.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.DatangReport);
        }

        #endregion
    }
}
