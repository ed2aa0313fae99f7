namespace NORRIRA.Decoder.Messages.L3
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    #endregion


    /// <summary> 
    /// Class definition for Undecoded Paging Message message.
    /// </summary> 
    /// <remarks> 
    /// Undecoded PCH Message Report message sent to TEMEX when a PCH message is detected but cannot be decoded
    /// </remarks> 
    /// @attribute MessagePathAttribute("Debug;RR")
    // <ATTRIBUTE CLASS="MessagePathAttribute" PATH="Debug;RR" />
    /// @attribute ParentMessageAttribute(0, typeof(Layer3Message))
    // <ATTRIBUTE CLASS="ParentMessageAttribute" BIT OFFSET="00" PARENT="Layer3Message" />
    /// @startmessage Undecoded Paging Message
    // <MESSAGE DATABASENAME="Undecoded Paging Message" STANDARDNAME="Undecoded PCH Data" />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Undecoded Paging Message")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [Serializable]
    [MessageAttribute(MessageIdentity.ErrorUnknownPchReport)]
    [ParentMessageAttribute(0, typeof(Layer3Message))]
    [MessagePathAttribute("Debug;RR")]
    public class ErrorUnknownPchReport : Layer3Message
    {
        #region Public Members

        #region Properties
        /// @begin PROPERTAGS
        /// @tag PROPERTY
        /// @property name="possibleMessage" type="$IeDummyIE_Type"
        // <TAG NAME="PROPERTY" PROPERTYNAME="possibleMessage" TYPE="$IeDummyIE_Type" />
        /// @end PROPERTAGS
        public IeDummyIE possibleMessage
        {
            get; internal set;
        }
        public override Boolean Internal 
        {
            get
            {
                return true;
            }
        }	
        #endregion

        #endregion

        #region Internal Methods

        #region Overrides

        /// <summary>
        /// The DecodeMessage decodes the data in the raw message and
        /// produce a decoded message. This method assumes
        /// that the data of the raw message is fully loaded.
        /// This method is run in asynchronous(on demand) mode.
        /// </summary>
        /// <param name="frame">
        /// The raw message source.
        /// </param>
        /// <param name="cursor">
        /// The position in the data.
        /// </param>
        /// <param name="context">
        /// The decoder context.
        /// </param>
        /// <returns>
        /// The decoded message.
        /// </returns>
        /// <exception cref="DecoderException">
        /// If no decoded message matching any of the
        /// supplied filters could be found.
        /// </exception>
        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
		    
            /// Local Variables
            IeDummyIE _possibleMessage;
        
            /// @begin DECODE
            /// @begin MESSAGE possibleMessage
            /// @tag MESSAGE
            /// @end MESSAGE
            _possibleMessage= new IeDummyIE();
		    _possibleMessage.Decode(
                frame,
                cursor,
                context);
                
		    /// @message:possibleMessage
		    possibleMessage = _possibleMessage;
            /// @end
            /// @end

        }

        #endregion

        #endregion

        #region Protected Members

        #region Methods
        protected static Message IdentifyMessage(
            HierarchyManager manager,
			Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(
                manager,
                data,
                typeof(ErrorUnknownPchReport)));
        }
        
        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new ErrorUnknownPchReport(identity, data);
        }

        protected ErrorUnknownPchReport(
            MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #endregion
        /// @end
    }
}
