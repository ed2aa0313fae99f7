using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using DM = NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Methods for formatting <see cref="StreamingVideoSessionMessage"/>.
    /// </summary>
    [MessageAttribute( MessageIdentity.StreamingVideoSessionMessageIdentity )]
    public static class StreamingVideoSessionMessage
    {
        /// <summary>
        /// Formats a message.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatter">The formatter to use.</param>
        /// <param name="context">Context for the operation, usually message decoding.</param>
        [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way" )]
        public static void FormatMessage( this NORRIRA.Decoder.Messages.Data.StreamingVideoSessionMessage message,
            FormatData formatter, TextDecoderContext context )
        {
            //
            // Default implementation
            //
            formatter.AddField( NanoTime.Identifiers.SessionReference, message.SessionIdentity );
            formatter.AddField( NanoTime.Identifiers.VideoRequestFailureCount, string.Format( CultureInfo.InvariantCulture, NanoTime.Identifiers.IntegerFormat, message.VideoRequestFailureCount ) );
            formatter.AddField( NanoTime.Identifiers.VideoRequestAttemptCount, string.Format( CultureInfo.InvariantCulture, NanoTime.Identifiers.IntegerFormat, message.VideoRequestAttemptCount ) );
            formatter.AddField( NanoTime.Identifiers.FirstVideoRequestFailureCount, string.Format( CultureInfo.InvariantCulture, NanoTime.Identifiers.IntegerFormat, message.FirstVideoRequestFailureCount ) );
            formatter.AddField( NanoTime.Identifiers.FirstVideoRequestAttemptCount, string.Format( CultureInfo.InvariantCulture, NanoTime.Identifiers.IntegerFormat, message.FirstVideoRequestAttemptCount ) );
            formatter.AddField( NanoTime.Identifiers.FirstVideoRequestTime, string.Format( CultureInfo.InvariantCulture, NanoTime.Identifiers.IntegerFormat, message.FirstVideoRequestTime.Initialized ? message.FirstVideoRequestTime.ToString() : string.Empty ) );
            formatter.AddField( NanoTime.Identifiers.LastVideoPacketTime, string.Format( CultureInfo.InvariantCulture, NanoTime.Identifiers.IntegerFormat, message.LastVideoPacketTime.Initialized ? message.LastVideoPacketTime.ToString() : string.Empty ) );
            formatter.AddField( NanoTime.Identifiers.VideoStartPlayingTime, string.Format( CultureInfo.InvariantCulture, NanoTime.Identifiers.IntegerFormat, message.VideoStartPlayingTime.Initialized ? message.VideoStartPlayingTime.ToString() : string.Empty ) );
        }

        /// <summary>
        /// Formats a message.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatter">The formatter to use.</param>
        /// <param name="context">Context for the operation, usually message decoding.</param>
        /// <returns>True if message could be formatted, false if it could not and formatting should be handled
        /// in some other way.</returns>
        public static bool FormatMessage( DM::Message message, FormatData formatter, TextDecoderContext context )
        {
            bool handled = false;

            NORRIRA.Decoder.Messages.Data.StreamingVideoSessionMessage derivedMessage =
                message as NORRIRA.Decoder.Messages.Data.StreamingVideoSessionMessage;

            if( null != derivedMessage )
            {
                FormatMessage( derivedMessage, formatter, context );
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Creates formatting method delegate.
        /// </summary>
        /// <returns>Newly created delegate.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler( NORRIRA.Decoder.Text.Data.StreamingVideoSessionMessage.FormatMessage );
        }
    }
}
