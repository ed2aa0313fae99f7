#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Quavilor
{
    using System;
    using System.CodeDom.Compiler;
    using DataModel = NORRIRA.DataModel;
    using Messages = NORRIRA.Decoder.Messages;
    using SharedUtility = System.Object;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    // NORRIRA.Decoder.Framework and its MessageIdentification hold a MessageAttribute too; a formatter's [Message] is Text's.
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    #region Class QuavilorCommonSignalingInfoMessage

    /// <summary>
    /// Text formatter for a NORRIRA-internal message
    /// </summary>
    [Message(default(MessageIdentity))]
    public static class QuavilorCommonSignalingInfoMessage
    {
        #region Public Methods

        /// <summary>
        /// Formats the text for the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The information element receiver.</param>
        /// <param name="context">The context.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this Messages.Quavilor.QuavilorCommonSignalingInfoMessage message, FormatData formatter, TextDecoderContext context)
        {
            message.TryDecodeMessage();
        }
        

        /// <summary>
        /// Formats the text for the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The information element receiver.</param>
        /// <param name="context">The context.</param>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retval = false;
            Messages.Quavilor.QuavilorCommonSignalingInfoMessage castMessage = message as Messages.Quavilor.QuavilorCommonSignalingInfoMessage;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatter, context);
                retval = true;
            }

            return retval;
        }

        /// <summary>
        /// Creates a format message handler delegate for this message
        /// </summary>
        /// <returns>A pointer to the delegate</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }

        #endregion
    }
    #endregion

    #region Class QuavilorEpsRrcMessage

    /// <summary>
    /// Text formatter for a NORRIRA-internal message
    /// </summary>
    [Message(default(MessageIdentity))]
    public static class QuavilorEpsRrcMessage
    {
        #region Public Methods

        /// <summary>
        /// Formats the text for the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The information element receiver.</param>
        /// <param name="context">The context.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this Messages.Quavilor.QuavilorEpsRrcMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new Object[] { message, formatter, context });
            }
        }

        /// <summary>
        /// Formats the text for the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The information element receiver.</param>
        /// <param name="context">The context.</param>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retval = false;
      Messages.Quavilor.QuavilorEpsRrcMessage castMessage = message as Messages.Quavilor.QuavilorEpsRrcMessage;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatter, context);
                retval = true;
            }

            return retval;
        }

        /// <summary>
        /// Creates a format message handler delegate for this message
        /// </summary>
        /// <returns>A pointer to the delegate</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }

        #endregion
    }
    #endregion

    #region Class QuavilorMessage

    /// <summary>
    /// Text formatter for a NORRIRA-internal message
    /// </summary>
    [Message(default(MessageIdentity))]
    public static class QuavilorMessage
    {
    #region Public Methods

    /// <summary>
    /// Formats the text for the message.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatter">The information element receiver.</param>
    /// <param name="context">The context.</param>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
    public static void FormatMessage(this Messages.Quavilor.QuavilorMessage message, FormatData formatter, TextDecoderContext context)
      {
      if (message.TryDecodeMessage())
        {
        if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.IncludeIntermediateLayers, false))
          {
          if (message.OptionalControlHeader != null)
            {
            IeControlMessageHeader.FormatIE(message.OptionalControlHeader, formatter, context);
            }

          IeHdlcHeader.FormatIE(message.HdlcHeader, formatter, context);
          }

        IeIpcHeader.FormatIE(message.IpcHeader, formatter, context);
        }
      }

    /// <summary>
    /// Formats the text for the message.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatter">The information element receiver.</param>
    /// <param name="context">The context.</param>
    public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
      {
      bool retval = false;
      Messages.Quavilor.QuavilorMessage castMessage = message as Messages.Quavilor.QuavilorMessage;
      if (castMessage != null)
        {
        FormatMessage(castMessage, formatter, context);
        retval = true;
        }

      return retval;
      }

    /// <summary>
    /// Creates a format message handler delegate for this message
    /// </summary>
    /// <returns>A pointer to the delegate</returns>
    public static FormatMessageHandler CreateFormatMessageHandler()
      {
      return FormatMessage;
      }

    #endregion
    }
    #endregion
}
#pragma warning restore 1591
