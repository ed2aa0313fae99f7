namespace NORRIRA.Decoder.Messages.L3
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    #endregion


    /// <summary> 
    /// Class definition for System Information Type 16 message.
    /// </summary> 
    /// <remarks> 
    /// contain information on the system
    /// </remarks> 
    /// @attribute MessageAttribute("{63D}")
    // <ATTRIBUTE CLASS="MessageAttribute" UUID="{63D}" />
    /// @attribute ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x3D}, typeof(RrMessage))
    // <ATTRIBUTE CLASS="ParentMessageAttribute" BIT OFFSET="18-8-(8+4)" PARENT="RrMessage">0600</ATTRIBUTE>
    /// @startmessage System Information Type 16
    // <MESSAGE DATABASENAME="System Information Type 16" STANDARDNAME="Sys Info Type 16 (UTRAN Mobility Information)" />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("System Information Type 16")]
	[Serializable]
	[Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x3D }, typeof(RrMessage))]
    [MessageAttribute(MessageIdentity.SystemInformation16)]
    public class SystemInformation16 : RrMessage
    {
        #region Public Members

        #region Properties
		/// @begin PROPERTIES
		/// @property name="RestOctets" type="$IeSystemInformation16_RestOctets_Type"
		/// @end PROPERTIES
        public IeSystemInformation16_RestOctets RestOctets { get; internal set; }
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
			// Decode base message properties.
            base.DecodeMessage(frame, cursor, context);
		    
            IeSystemInformation16_RestOctets _restOctets;

            /// @begin DECODE

            _restOctets = new IeSystemInformation16_RestOctets();
		    _restOctets.Decode(frame, cursor, context);
            RestOctets =_restOctets;

            /// @end DECODE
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
                typeof(SystemInformation16)));
        }

        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new SystemInformation16(identity, data);
        }

        protected SystemInformation16(
            MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #endregion

    }
}
