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


    /// @attribute ParentMessageAttribute(9, typeof(RrShortPduDownlinkMessage))
    // <ATTRIBUTE CLASS="ParentMessageAttribute" BIT OFFSET="00" PARENT="RrShortPduDownlinkMessage" />
    /// @attribute MessageAttribute("{1609}")
    // <ATTRIBUTE CLASS="MessageAttribute" UUID="{1609}" />
    /// @startmessage VGCS SMS Information
    // <MESSAGE DATABASENAME="VGCS SMS Information" STANDARDNAME="" />
    /// @startdescription
    /*
     * This message has no documentation
     */
    /// @enddescription
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("VGCS SMS Information")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [Serializable]
    [ParentMessageAttribute(9, typeof(RrShortPduDownlinkMessage))]
    [MessageAttribute(MessageIdentity.VgcsSmsInformation)]
    public class VgcsSmsInformation : RrShortPduDownlinkMessage
    {
        #region Public Members
        #region Properties
		/// @begin PROPERTIES
        /// @tag PROPERTY
        /// @property name="OptionalNonSegmentedSms" type="$IeVgcsSmsNonSegmentedSmsDescriptionStruct_Type"
        /// @mandatory property="NonSegmentedSms" type="$IeVgcsSmsNonSegmentedSmsDescriptionStruct_Type"
        /// @mandatory property="SegmentedSms" type="$IeVgcsSmsSegmentedSmsDescriptionStruct_Type"
        // <TAG NAME="PROPERTY" PROPERTYNAME="OptionalNonSegmentedSms" TYPE="$IeVgcsSmsNonSegmentedSmsDescriptionStruct_Type" />
        // <PROPERTY NAME="NonSegmentedSms" TYPE="$IeVgcsSmsNonSegmentedSmsDescriptionStruct_Type" OPTIONAL="YES" />
        // <PROPERTY NAME="SegmentedSms" TYPE="$IeVgcsSmsSegmentedSmsDescriptionStruct_Type"/>
        /// @end PROPERTIES
        
        #region Properties
        public IeVgcsSmsNonSegmentedSmsDescriptionStruct OptionalNonSegmentedSms{get; internal set;}
        public IeVgcsSmsSegmentedSmsDescriptionStruct OptionalSegmentedSms{get; internal set;}
        #endregion ///< Properties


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
            IeVgcsSmsNonSegmentedSmsDescriptionStruct _nonSegmentedSms;
            IeVgcsSmsSegmentedSmsDescriptionStruct _segmentedSms;
            
            /// @begin MESSAGE optionalNonSegmentedSms
            /// @tag MESSAGE
            /// @end MESSAGE
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                _nonSegmentedSms = new IeVgcsSmsNonSegmentedSmsDescriptionStruct();
                _nonSegmentedSms.Decode(frame, cursor, context);
                OptionalNonSegmentedSms = _nonSegmentedSms;
            }
            else
            {
                /// @begin MESSAGE segmentedSms
                /// @tag MESSAGE
                /// @end MESSAGE
                _segmentedSms = new IeVgcsSmsSegmentedSmsDescriptionStruct();
                _segmentedSms.Decode(frame, cursor, context);
                OptionalSegmentedSms = _segmentedSms;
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
                typeof(VgcsSmsInformation)));
        }

        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new VgcsSmsInformation(identity, data);
        }

        protected VgcsSmsInformation(
            MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #endregion
    }
}
