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
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    #endregion


    /// @attribute ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x16, 0x2}, typeof(DirectionDependentRrMessage))
    // <ATTRIBUTE CLASS="ParentMessageAttribute" BIT OFFSET="18-8-(8+4)" PARENT="DirectionDependentRrMessage">06001602</ATTRIBUTE>
    /// @attribute MessageAttribute("{696}")
    // <ATTRIBUTE CLASS="MessageAttribute" UUID="{696}" />
    /// @startmessage MBMS Announcement
    // <MESSAGE DATABASENAME="MBMS Announcement" STANDARDNAME="UTRAN CLASSMARK CHANGE" />
    /// @startdescription
    /*
     * This message has no documentation
     */
    /// @enddescription
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("MBMS Announcement")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [Serializable]
    [ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x16, 0x2 }, typeof(DirectionDependentRrMessage))]
    [MessageAttribute(MessageIdentity.MbmsAnnouncement)]
    public class MbmsAnnouncement : DirectionDependentRrMessage
    {
        #region Public Members
        #region Properties
		/// @begin PROPERTIES
        /// @property name="temporaryMobileGroupIdentity" type="$IeTemporaryMobileGroupIdentity_Type"
        /// @tag OPTIONAL_MESSAGE
        /// @mandatory property="MbmsSessionIdentity" type="$IeMbmsSessionIdentity_Type"
        /// @mandatory property="MprachDescription" type="$IeMprachDescription_Wrapper_Type"
        /// @mandatory property="MbmsPtmChannelDescription" type="$IeMbmsPtmChannelDescription_Wrapper_Type"
        /// @mandatory property="MbmsSessionParameterList" type="$IeMbmsSessionParametersList_Wrapper_Type"
        /// @mandatory property="RestrictionTimer" type="$IeRestrictionTimer_Type"
        // <PROPERTY NAME="temporaryMobileGroupIdentity" TYPE="$IeTemporaryMobileGroupIdentity_Type" />
        // <TAG NAME="OPTIONAL_MESSAGE"/>
        // <PROPERTY NAME="MbmsSessionIdentity" TYPE="$IeMbmsSessionIdentity_Type" OPTIONAL="YES" />
        // <PROPERTY NAME="MprachDescription" TYPE="$IeMprachDescription_Wrapper_Type" OPTIONAL="YES" />
        // <PROPERTY NAME="MbmsPtmChannelDescription" TYPE="$IeMbmsPtmChannelDescription_Wrapper_Type" OPTIONAL="YES" />
        // <PROPERTY NAME="MbmsSessionParameterList" TYPE="$IeMbmsSessionParametersList_Wrapper_Type" OPTIONAL="YES" />
        // <PROPERTY NAME="RestrictionTimer" TYPE="$IeRestrictionTimer_Type" OPTIONAL="YES" />
        /// @end PROPERTIES
        
        #region Properties
        public IeTemporaryMobileGroupIdentity temporaryMobileGroupIdentity {get; internal set;}
        public IeMbmsSessionIdentity OptionalMbmsSessionIdentity{get; internal set;}
        public IeMprachDescription_Wrapper OptionalMprachDescription{get; internal set;}
        public IeMbmsPtmChannelDescription_Wrapper OptionalMbmsPtmChannelDescription{get; internal set;}
        public IeMbmsSessionParametersList_Wrapper OptionalMbmsSessionParameterList{get; internal set;}
        public IeRestrictionTimer OptionalRestrictionTimer{get; internal set;}
        #endregion ///< Properties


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
        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
			DecoderContext context)
        {
			// Decode base message properties.
            base.DecodeMessage(frame, cursor, context);

            /// @begin DECODE
            /// @begin MESSAGE temporaryMobileGroupIdentity
            /// @tag MESSAGE
            /// @end MESSAGE
            IeTemporaryMobileGroupIdentity _temporaryMobileGroupIdentity = new IeTemporaryMobileGroupIdentity();
            _temporaryMobileGroupIdentity.Decode(frame, cursor, context);
            temporaryMobileGroupIdentity = _temporaryMobileGroupIdentity;
            
            bool foundHowMany = false;
            while (foundHowMany != true)
            {
                if (OptionalMbmsSessionIdentity == null
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                {
                    /// @begin MESSAGE mbmsSessionIdentity
                    /// @tag MESSAGE
                    /// @end MESSAGE
                    IeMbmsSessionIdentity _mbmsSessionIdentity = new IeMbmsSessionIdentity();
                    _mbmsSessionIdentity.Decode(frame, cursor, context);
                    OptionalMbmsSessionIdentity = _mbmsSessionIdentity;
                }
                else if (OptionalMprachDescription == null
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
                {
                    /// @begin MESSAGE mprachDescription
                    /// @tag MESSAGE
                    /// @end MESSAGE
                    IeMprachDescription_Wrapper _mprachDescription = new IeMprachDescription_Wrapper();
                    _mprachDescription.Decode(frame, cursor, context);
                    OptionalMprachDescription = _mprachDescription;
                }
                else if (OptionalMbmsPtmChannelDescription == null
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
                {
                    /// @begin MESSAGE mbmsPtmChannelDescription
                    /// @tag MESSAGE
                    /// @end MESSAGE
                    IeMbmsPtmChannelDescription_Wrapper _mbmsPtmChannelDescription = new IeMbmsPtmChannelDescription_Wrapper();
                    _mbmsPtmChannelDescription.Decode(frame, cursor, context);
                    OptionalMbmsPtmChannelDescription = _mbmsPtmChannelDescription;
                }
                else if (OptionalMbmsSessionParameterList == null
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
                {
                    /// @begin MESSAGE mbmsSessionParametersList
                    /// @tag MESSAGE
                    /// @end MESSAGE
                    IeMbmsSessionParametersList_Wrapper _mbmsSessionParametersList = new IeMbmsSessionParametersList_Wrapper();
                    _mbmsSessionParametersList.Decode(frame, cursor, context);
                    OptionalMbmsSessionParameterList = _mbmsSessionParametersList;
                }
                else if (OptionalRestrictionTimer == null
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5))
                {
                    /// @begin MESSAGE restrictionTimer
                    /// @tag MESSAGE
                    /// @end MESSAGE
                    IeRestrictionTimer _restrictionTimer = new IeRestrictionTimer();
                    _restrictionTimer.Decode(frame, cursor, context);
                    OptionalRestrictionTimer = _restrictionTimer;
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
                typeof(MbmsAnnouncement)));
        }

        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new MbmsAnnouncement(identity, data);
        }

        protected MbmsAnnouncement(
            MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #endregion
    }
}
