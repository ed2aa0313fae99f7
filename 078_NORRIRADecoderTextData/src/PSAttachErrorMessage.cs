using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using DM = NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Methods for formatting <see cref="PSAttachErrorMessage"/>.
    /// </summary>
    [MessageAttribute( MessageIdentity.PSAttachErrorMessageIdentity )]
    public static class PSAttachErrorMessage
    {
        /// <summary>
        /// Formats a message.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatter">The formatter to use.</param>
        /// <param name="context">Context for the operation, usually message decoding.</param>
        [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way" )]
        public static void FormatMessage( this NORRIRA.Decoder.Messages.Data.PSAttachErrorMessage message,
            FormatData formatter, TextDecoderContext context )
        {
            //
            // Default implementation
            //
            formatter.AddField( NanoTime.Identifiers.SessionReference, message.SessionIdentity );
            DataUtility.FormatDataErrorMessage( message.Error, formatter );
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

            NORRIRA.Decoder.Messages.Data.PSAttachErrorMessage derivedMessage =
                message as NORRIRA.Decoder.Messages.Data.PSAttachErrorMessage;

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
            return new FormatMessageHandler( NORRIRA.Decoder.Text.Data.PSAttachErrorMessage.FormatMessage );
        }
    }
}
