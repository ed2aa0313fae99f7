namespace NORRIRA.Decoder.Messages.L3
{
    #region Using Directives
	
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    #endregion


    /// <summary> 
    /// Class definition for ClassmarkChange message.
    /// </summary> 
    /// <remarks> 
    /// This message shall be sent by the mobile station if its MS Radio Access Capability or mobile station's supported codec types have changed from those indicated in the latest MS Classmark, e.g. if the Mobile Station that previously indicated GMSK only now indicates 8-PSK capability. The network may use this to adapt its handling of the mobile station.
    /// </remarks> 
    /// @attribute MessageAttribute("{616}")
    // <ATTRIBUTE CLASS="MessageAttribute" UUID="{616}" />
    /// @attribute ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x16, 0x1}, typeof(DirectionDependentRrMessage))
    // <ATTRIBUTE CLASS="ParentMessageAttribute" BIT OFFSET="18-8-(8+4)" PARENT="DirectionDependentRrMessage">06001601</ATTRIBUTE>
    /// @startmessage ClassmarkChange
    // <MESSAGE DATABASENAME="ClassmarkChange" STANDARDNAME="CLASSMARK CHANGE" />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Classmark Change")]
	[Serializable]
	[Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x16, 0x1 }, typeof(DirectionDependentRrMessage))]
    [MessageAttribute(MessageIdentity.ClassmarkChange)]
    public class ClassmarkChange : DirectionDependentRrMessage
    {
        #region Public Members

        #region Properties
		/// @begin PROPERTIES
		/// @property name="MobileStationClassmark" type="$IeMobileStationClassmark2_Type"
		/// @mandatory property="AdditionalMobileStationClassmark" type="$IeMobileStationClassmark3_Type"
		// <PROPERTY NAME="MobileStationClassmark" TYPE="$IeMobileStationClassmark2_Type" />
		// <PROPERTY NAME="AdditionalMobileStationClassmark" TYPE="$IeMobileStationClassmark3_Type"/>
        /// @end PROPERTIES
        
        public IeMobileStationClassmark2 MobileStationClassmark{get; internal set;}
        public IeMobileStationClassmark3 OptionalAdditionalMobileStationClassmark{get; internal set;}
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

            /// @begin DECODE
            /// @begin MESSAGE mobileStationClassmark
            /// @tag MESSAGE
            /// @end MESSAGE
            IeMobileStationClassmark2 _mobileStationClassmark = new IeMobileStationClassmark2();
            _mobileStationClassmark.Decode(frame, cursor, context);
            MobileStationClassmark = _mobileStationClassmark;

            bool foundHowMany = false;

            while (foundHowMany != true)
            {
                if (OptionalAdditionalMobileStationClassmark == null
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 32))
                {
                    /// @begin MESSAGE additionalMobileStationClassmark
                    /// @tag MESSAGE
                    /// @end MESSAGE
                    IeMobileStationClassmark3 _additionalClassmark = new IeMobileStationClassmark3();
                    _additionalClassmark.Decode(frame, cursor, context);
                    OptionalAdditionalMobileStationClassmark = _additionalClassmark;
                }
                else
                {
                    foundHowMany = true;
                }
            }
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
                typeof(ClassmarkChange)));
        }

        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new ClassmarkChange(identity, data);
        }

        protected ClassmarkChange(
            MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #endregion
    }
}
