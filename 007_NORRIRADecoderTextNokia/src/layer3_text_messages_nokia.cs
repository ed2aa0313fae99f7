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
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.Nokia.Tables;
using System.Globalization;


namespace NORRIRA.Decoder.Text.Nokia
{
    [MessageAttribute(LayerThreeMessageIdentity.NokiaLegacyWcdmaRrcMessage)]
    public static class NokiaLegacyWcdmaRrcMessage
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this nokiaMessages.NokiaLegacyWcdmaRrcMessage message, FormatData formatter, TextDecoderContext context)
        {
            // This is an example how to handle custom decoding with the old capabilities
            // If no custom logic is needed this methodcan be removed!
            if (message.TryDecodeMessage())
            {
                formatter.BeginIE(nokia.Constants.TraceDataType);

                // Just do the same things as the old decoder
                MethodInfo decodeMethod = TextUtility.GetFormatMessageMethod("NokiaLegacyWcdmaRrcMessage",
                    Assembly.GetExecutingAssembly());
                if (decodeMethod != null)
                {
                    decodeMethod.Invoke(null, new object[] { message, formatter, context });
                }

                formatter.AddField("Channel Type", message.ChannelType);

                formatter.AddField("Bit Length", message.BitLength);
                formatter.EndIE();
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
            nokiaMessages.NokiaLegacyWcdmaRrcMessage formatMessage = message as nokiaMessages.NokiaLegacyWcdmaRrcMessage;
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

    /// <summary>
    /// This class formats the NokiaV3GsmSdcchFacchMessage class.
    /// </summary>
    [MessageAttribute(LayerThreeMessageIdentity.NokiaV3GsmSdcchFacchMessage)]
    public static class NokiaV3GsmSdcchFacchMessage
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        public static void FormatMessage(this nokiaMessages.NokiaV3GsmSdcchFacchMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo decodeMethod = TextUtility.GetFormatMessageMethod("NokiaV3GsmMessage",
                    Assembly.GetExecutingAssembly());


                if (decodeMethod != null)
                {
                    decodeMethod.Invoke(null, new object[] { message, formatter, context });
                }

                string decoderOperation = string.Format(CultureInfo.CurrentCulture,
                        "{0} ({1})",
                        message.BlockType,
                        NokiaV3Gsmlayer2BlockTypeTable.Lookup(message.BlockType));

                formatter.AddField("Decoder Operation", decoderOperation);
                formatter.AddField("SubChannel Number", message.SubChannelNumber);

                formatter.AddField("Block Error", message.BlockError);
                formatter.AddField("ARFCN", message.Arfcn);
            }
        }


        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        /// <returns>
        /// If decoded true else false
        /// </returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool decoded = false;

            nokiaMessages.NokiaV3GsmSdcchFacchMessage formatMessage = message as nokiaMessages.NokiaV3GsmSdcchFacchMessage;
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

    [MessageAttribute(LayerThreeMessageIdentity.NokiaV3WcdmaRrcMessage)]
    public static class NokiaV3WcdmaRrcMessage
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this nokiaMessages.NokiaV3WcdmaRrcMessage message, FormatData formatter, TextDecoderContext context)
        {
            // This is an example how to handle custom decoding with the old capabilities
            // If no custom logic is needed this methodcan be removed!
            if (message.TryDecodeMessage())
            {
                // Just do the same things as the old decoder
                MethodInfo decodeMethod = TextUtility.GetFormatMessageMethod("NokiaV3GsmMessage",
                    Assembly.GetExecutingAssembly());


                if (decodeMethod != null)
                {
                    decodeMethod.Invoke(null, new object[] { message, formatter, context });
                }

                formatter.AddField("Channel Type", message.ChannelType);
                formatter.AddField("RRC Message Length", message.RrcMessageLength);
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
            nokiaMessages.NokiaV3WcdmaRrcMessage formatMessage = message as nokiaMessages.NokiaV3WcdmaRrcMessage;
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

    [MessageAttribute(LayerThreeMessageIdentity.NokiaLegacyRachUplink)]
    public static class NokiaLegacyRachUplink
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this nokiaMessages.NokiaLegacyRachUplink message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                formatter.AddField("Frame Number", message.Header.FrameNumber);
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
            nokiaMessages.NokiaLegacyRachUplink formatMessage = message as nokiaMessages.NokiaLegacyRachUplink;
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

    [MessageAttribute(LayerThreeMessageIdentity.NokiaLegacyGenericLayer1Uplink)]
    public static class NokiaLegacyGenericLayer1Uplink
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this nokiaMessages.NokiaLegacyGenericLayer1Uplink message, FormatData formatter, TextDecoderContext context)
        {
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
            nokiaMessages.NokiaLegacyGenericLayer1Uplink formatMessage = message as nokiaMessages.NokiaLegacyGenericLayer1Uplink;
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
}
