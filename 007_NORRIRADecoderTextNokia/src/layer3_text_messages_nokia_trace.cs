using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.Nokia;
using nokia = NORRIRA.Decoder.Text.Nokia;
using nokiaMessages = NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.Nokia
{
    [MessageAttribute(LayerThreeMessageIdentity.NokiaLegacyTraceMessage)]
    public static class NokiaLegacyTraceMessage
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this nokiaMessages.NokiaLegacyTraceMessage message, FormatData formatter, TextDecoderContext context)
        {
            if ((message.TryDecodeMessage()) && (formatter.CurrentIE != null))
            {
                if (formatter.CurrentIE.Equals(nokia.Constants.TraceDataType))
                {
                    formatter.AddField("Trace Data Length", message.TraceDataLength);
                }
            }
        }


        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool decoded = false;
            nokiaMessages.NokiaLegacyTraceMessage formatMessage = message as nokiaMessages.NokiaLegacyTraceMessage;
            if (formatMessage != null)
            {
                FormatMessage(formatMessage, formatter, context);
                decoded = true;
            }
            return decoded;
        }

        /// <summary>
        /// Creates an instance of the message decoder class
        /// </summary>
        /// <returns>Message decoder handler</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }

    [MessageAttribute(LayerThreeMessageIdentity.NokiaV3Message)]
    public static class NokiaV3Message
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this nokiaMessages.NokiaV3Message message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                formatter.AddField("Entity Id", message.NokiaHeader.EntityID);
                formatter.AddField("Group Id", message.NokiaHeader.GroupID); 
                formatter.AddField("Trace Id", message.NokiaHeader.TraceID);

                formatter.AddField("Timestamp Present", message.NokiaHeader.TimestampPresent);

                if (message.NokiaHeader.OptionalINCL_TimestampPresent != null)
                {
                    formatter.AddField("Timestamp", message.NokiaHeader.OptionalINCL_TimestampPresent.Timestamp);
                }
            }
        }


        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool decoded = false;
            nokiaMessages.NokiaV3Message formatMessage = message as nokiaMessages.NokiaV3Message;
            if (formatMessage != null)
            {
                FormatMessage(formatMessage, formatter, context);
                decoded = true;
            }
            return decoded;
        }

        /// <summary>
        /// Creates an instance of the message decoder class
        /// </summary>
        /// <returns>Message decoder handler</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }

    [MessageAttribute(LayerThreeMessageIdentity.NokiaV32Message)]
    public static class NokiaV32Message
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this nokiaMessages.NokiaV32Message message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Entity ID
                formatter.AddField("Entity Id", message.NokiaHeader.EntityID);

                // Group ID
                formatter.AddField("Group Id", message.NokiaHeader.GroupID);

                // Trace ID
                formatter.AddField("Trace Id", message.NokiaHeader.TraceID);

                // Timestamp
                formatter.AddField("Timestamp Present", message.NokiaHeader.TimestampPresent);

                if (message.NokiaHeader.OptionalINCL_TimestampPresent != null)
                {
                    formatter.AddField("Timestamp", message.NokiaHeader.OptionalINCL_TimestampPresent.Timestamp);
                }
            }
        }


        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool decoded = false;
            nokiaMessages.NokiaV32Message formatMessage = message as nokiaMessages.NokiaV32Message;
            if (formatMessage != null)
            {
                FormatMessage(formatMessage, formatter, context);
                decoded = true;
            }
            return decoded;
        }

        /// <summary>
        /// Creates an instance of the message decoder class
        /// </summary>
        /// <returns>Message decoder handler</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }

    [MessageAttribute(LayerThreeMessageIdentity.NokiaLegacyMessage)]
    public static class NokiaLegacyMessage
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this nokiaMessages.NokiaLegacyMessage message, FormatData formatter, TextDecoderContext context)
        {
            // This is an example how to handle custom decoding with the old capabilities
            // If no custom logic is needed this methodcan be removed!
            if (message.TryDecodeMessage())
            {
                // Just do the same things as the old decoder                
            }
        }


        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool decoded = false;
            nokiaMessages.NokiaLegacyMessage formatMessage = message as nokiaMessages.NokiaLegacyMessage;
            if (formatMessage != null)
            {
                // formatting custom message
                FormatMessage(formatMessage, formatter, context);
                decoded = true;
            }
            return decoded;
        }


        /// <summary>
        /// Creates an instance of the message decoder class
        /// </summary>
        /// <returns>Message decoder handler</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }

    /// <summary>
    /// Decoder used to decode all messages related to Nokia version 3 protocol
    /// </summary>
    public class NokiaV3TextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {

        /// <summary>
        /// Gets a value indicating the start type.
        /// </summary>
        protected override System.Type StartType
        {
            get
            {
                return typeof(NokiaV3Message);
            }
        }

        /// <summary>
        /// Returns the list of Identities for all the sub-decoders to relay messages to
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                List<Type> relayedTypes = new List<Type>();

                relayedTypes.Add(typeof(Layer3Message));
                relayedTypes.Add(typeof(GenericInternalMessage));

                return relayedTypes;
            }
        }

        /// <summary>
        /// Registers the supported item
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            // Register the supported item
            this.AddSupportedItem(ProducerIdentity.NokiaV32SdcchMessage);
            this.AddSupportedItem(ProducerIdentity.NokiaV32FacchMessage);
            this.AddSupportedItem(ProducerIdentity.NokiaV3SdcchMessage);
            this.AddSupportedItem(ProducerIdentity.NokiaV3FacchMessage);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NokiaV3TextDecoder"/> class.
        /// </summary>
        public NokiaV3TextDecoder()
        {
        }
    }
}
