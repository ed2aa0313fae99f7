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
    /// Class definition for System Information Type 19 message.
    /// </summary> 
    /// <remarks> 
    /// contain information on the system
    /// </remarks> 
    /// @attribute MessageAttribute("{641}")
    // <ATTRIBUTE CLASS="MessageAttribute" UUID="{641}" />
    /// @attribute ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x41}, typeof(RrMessage))
    // <ATTRIBUTE CLASS="ParentMessageAttribute" BIT OFFSET="18-8-(8+4)" PARENT="RrMessage">0600</ATTRIBUTE>
    /// @startmessage System Information Type 19
    // <MESSAGE DATABASENAME="System Information Type 19" STANDARDNAME="Sys Info Type 19 (UTRAN Mobility Information)" />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("System Information Type 19")]
	[Serializable]
	[Obfuscation(Feature="renaming", Exclude=true)]
    [MessageAttribute(MessageIdentity.SystemInformation19)]
    [ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x41 }, typeof(RrMessage))]
    public class SystemInformation19 : RrMessage
    {
        #region Public Members

        #region Properties
		/// @begin PROPERTIES
		/// @property name="RestOctets" type="$IeSystemInformation19_RestOctets_Type"
		/// @end PROPERTIES
        public IeSystemInformation19_RestOctets RestOctets { get; internal set; }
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
		/// <param name="DataFrame">
		/// The raw message source.
		/// </param>
		/// <param name="Cursor">
		/// The position in the data.
		/// </param>
		/// <param name="DecoderContext">
		/// The decoder context.
		/// </param>
		/// <returns>
		/// The decoded message.
		/// </returns>
		/// <exception cref="DecoderException">
		/// If no decoded message matching any of the
		/// supplied filters could be found.
		/// </exception>
		/// @begin DECODEMETHOD
		/// @tag INTERNALMETHOD
		#pragma warning disable 169
        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
			DecoderContext context)
        {
			#pragma warning restore 169
			// Decode base message properties.
            base.DecodeMessage(frame, cursor, context);
		    
            IeSystemInformation19_RestOctets _restOctets;

            /// @begin DECODE

            _restOctets = new IeSystemInformation19_RestOctets();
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
                typeof(SystemInformation19)));
        }

        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new SystemInformation19(identity, data);
        }

        protected SystemInformation19(
            MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #endregion

    }
}
