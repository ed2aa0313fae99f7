using System;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Framework.Text
{
    /// <summary>
    /// Handler for MessageAttribute to handle message formating. 
    /// </summary>
    /// <param name="m">The message to be formatted.</param>
    /// <param name="f">How to format, calls in f steer the output.</param>
    /// <returns>True if the formatting was successful, otherwise false.</returns>
    public delegate bool FormatMessageHandler(Message m, FormatData f, TextDecoderContext c);

    /// <summary>
    /// Attribute used to identify a message to decoder for text output. 
    /// The decoder type sets the format and GetAdditionalInfo methods
    /// via the strings FormatMessageHandler and GetAdditionalInfoTextHandler
    /// respectively as references to MessageAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    [SuppressMessage("Microsoft.Design", "CA1019", Justification="The setter is private")]
    public sealed class MessageAttribute : NORRIRA.Decoder.Framework.MessageAttribute
    {

        #region Public constants

        /// <summary>
        /// A constant string containg the name of the FormatMessage method (can be used when
        /// searching methods via reflection, for instance.
        /// </summary>
        public const string FormatMessageHandler = "FormatMessage";

        /// <summary>
        /// A constant string containg the name of the GetAdditionalInfoText method (can be used when
        /// searching methods via reflection, for instance.
        /// </summary>
        public const string GetAdditionalInfoTextHandler = "GetAdditionalInfoText";

        #endregion

        #region Private data
        /// <summary>
        /// he delegate call for message to text format conversion
        /// </summary>
        FormatMessageHandler format;

        /// <summary>
        /// The delegate call for getting additional info text
        /// </summary>
        GetAdditionalInfoTextHandler getAdditionalInfo;

        #endregion

        /// <summary>
        /// A handler for message format to a default format function.
        /// </summary>
        /// <param name="m">The message to be formatted.</param>
        /// <param name="f">How to format, calls in f steer the output.</param>
        /// <param name="_">Unsused parameter.</param>
        /// <returns>True if the formatting was sucessful. In this case always false.</returns>
        private static bool NullHandler( Message m, FormatData f, TextDecoderContext _ )
        {
            return false;
        }

        /// <summary>
        /// Static data member with delegate to default format function.
        /// </summary>
        static FormatMessageHandler NullFormatHandler = NullHandler;

        /// <summary>
        /// Initializes a new instance of the MessageAttribute class.
        /// </summary>
        /// <param name="identity">The message identity to assign to the attribute.</param>
        public MessageAttribute(MessageIdentity identity)
            : base(identity)
        {
            this.Format = NullFormatHandler; 
        }

        /// <summary>Initializes a new instance of the MessageAttribute class with the number of a message identity, as 155's formatters name some.</summary>
        public MessageAttribute(int identity) : this((MessageIdentity)identity) { }

        /// <summary>Initializes a new instance of the MessageAttribute class with the unsigned number of a message identity, as 039's formatters name some.</summary>
        [CLSCompliant(false)]
        public MessageAttribute(uint identity) : this((MessageIdentity)identity) { }

        /// <summary>Binds the attribute to the specified type. This actually locates the handlers in the type 
        /// and stores it in this instance.
        /// This method must be called before the handlers are used.
        /// </summary>
        /// <param name="type">The type to locate the handlers in.</param>
        internal override void BindToType(System.Type type)
        {
            this.Type = type;

            MethodInfo fmtMeth = 
                type.GetMethod( FormatMessageHandler,
                BindingFlags.Public | BindingFlags.Static, 
                (System.Reflection.Binder)null, 
                new Type[] { typeof(Message), typeof(FormatData), typeof(TextDecoderContext) },
                (System.Reflection.ParameterModifier[])null );

            if( fmtMeth != null )
            {
                this.Format = (FormatMessageHandler)Delegate.CreateDelegate( typeof(FormatMessageHandler), fmtMeth );

                MethodInfo aInfoMeth = 
                    type.GetMethod( GetAdditionalInfoTextHandler,
                    BindingFlags.Public | BindingFlags.Static,
                    (System.Reflection.Binder)null,
                    new Type[] { typeof(Message) },
                    (System.Reflection.ParameterModifier[])null );

                if( aInfoMeth != null )
                    this.GetAdditionalInfo = (GetAdditionalInfoTextHandler)Delegate.CreateDelegate( typeof(GetAdditionalInfoTextHandler), aInfoMeth );
            }
        }

        /// <summary>
        /// Gets/sets the convertion function assigned to the message type
        /// </summary>
        internal FormatMessageHandler Format 
        {
            get { return this.format; }
            set { this.format = value; }
        }

        /// <summary>
        /// Gets/sets the convertion function for getting additional info (summary) text
        /// </summary>
        internal GetAdditionalInfoTextHandler GetAdditionalInfo
        {
            get { return this.getAdditionalInfo; }
            set { this.getAdditionalInfo = value; }
        }
    }
}
