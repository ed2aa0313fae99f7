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


    /// @attribute ParentMessageAttribute(2, typeof(RrShortPduDownlinkMessage))
    // <ATTRIBUTE CLASS="ParentMessageAttribute" BIT OFFSET="00" PARENT="RrShortPduDownlinkMessage" />
    /// @attribute MessageAttribute("{1602}")
    // <ATTRIBUTE CLASS="MessageAttribute" UUID="{1602}" />
    /// @startmessage Uplink Free
    // <MESSAGE DATABASENAME="Uplink Free" STANDARDNAME="" />
    /// @startdescription
    /*
     * This message has no documentation
     */
    /// @enddescription
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Uplink Free")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [Serializable]
    [ParentMessageAttribute(2, typeof(RrShortPduDownlinkMessage))]
    [MessageAttribute(MessageIdentity.UplinkFree)]
    public class UplinkFree : RrShortPduDownlinkMessage
    {
        #region Public Members
        #region Properties
		/// @begin PROPERTIES
        /// @tag PROPERTY
        /// @property name="OptionalUplinkAccessRequestUplinkReply" type="UInt8"
        /// @property name="OptionalUplinkAccessRequestNoUplinkReply" type="UInt8"
        /// @property name="OptionalUplinkIdentityCode" type="UInt8"
        /// @tag TAG_MORE
        /// @mandatory property="Release7" type="Tag_Release7"
        // <TAG NAME="PROPERTY" PROPERTYNAME="Uplink access request Uplink reply" OPTIONAL="YES" TYPE="UInt8" />
        // <TAG NAME="PROPERTY" PROPERTYNAME="Uplink access request No uplink reply" OPTIONAL="YES" TYPE="UInt8" />
        // <TAG NAME="PROPERTY" PROPERTYNAME="Uplink Identity code" OPTIONAL="YES" TYPE="UInt8" />
        // <TAG NAME="TAG_MORE"/>
        // <PROPERTY NAME="Release7" TYPE="Tag_Release7" OPTIONAL="YES" />
        /// @end PROPERTIES
        
        #region Properties
        public Byte? OptionalUplinkAccessRequestUplinkReply{get; internal set;}
        public Byte? OptionalUplinkAccessRequestNoUplinkReply{get; internal set;}
        public Byte? OptionalUplinkIdentityCode{get; internal set;}
        public TagMore OptionalMore{get; internal set;}
        #endregion ///< Properties

        #region TAGMORE
        [Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMore
        {
            public TagRelease7 OptionalRelease7{get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 0x2B/*Release 7*/))
                {
                    TagRelease7 _release7 = new TagRelease7();
                    _release7.Decode(frame, cursor, context);
                    OptionalRelease7 = _release7;
                }
            }
            #region OPTIONAL_TAG_Release7
            [Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagRelease7
            {
                public Byte? OptionalEmergencyIndication{get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        OptionalEmergencyIndication = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                }
            }
            #endregion TAG_Release7
        }
        #endregion TAGMORE

        #endregion ///< Properties
        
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
            if(DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 0x2B/*Uplink access request Uplink reply*/))
            {
                OptionalUplinkAccessRequestUplinkReply = 0x00;
            }
            else
            {
                OptionalUplinkAccessRequestNoUplinkReply = 0x00;
            }

            if(DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 0x2B/*Uplink Identity code*/))
            {
                OptionalUplinkIdentityCode = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }

            if (cursor.BitsLeft > 0)
            {
                TagMore _more = new TagMore();
                _more.Decode(frame, cursor, context);
                OptionalMore = _more;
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
                typeof(UplinkFree)));
        }

        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new UplinkFree(identity, data);
        }

        protected UplinkFree(
            MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #endregion
    }
}
