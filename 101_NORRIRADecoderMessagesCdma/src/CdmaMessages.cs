/*
 * Decodes five CDMA 1xEV-DO signaling message types from a bit stream into typed objects.
 * Attributes on each class bind it to a message identity, a display path, and a parent message
 * type with a two-byte key. IdentifyMessage passes the class type to
 * DecodedMessage.InternalCreateMessage, and CreateMessage calls the protected constructor.
 * DecodeMessage first lets the parent type consume its own fields, then reads this message's
 * fields from the same cursor: a one-byte TransactionID and, for some messages, trailing attribute
 * records. The shared cursor position is the only state passed between steps, so the order of
 * reads fixes the field layout.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    #region EvdoAirLinkManagementProtocolConnectionFailureReportAck
    [global::System.Serializable]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)27681)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Air Link Management")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), global::System.ComponentModel.DisplayName("Connection Failure Report Ack Message")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[]
	{
		10, 2
	}, typeof(global::NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage))]
    public partial class EvdoAirLinkManagementProtocolConnectionFailureReportAck : global::NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage
    {
        // Stores nothing itself; identity and frame go straight to the parent signaling message,
        // and every field stays at its default until DecodeMessage runs.
        protected EvdoAirLinkManagementProtocolConnectionFailureReportAck(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        #region Constructors

        // Ignores cursor and context; the message type is settled by the class handed to
        // InternalCreateMessage, not by reading any bits here.
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Cdma.EvdoAirLinkManagementProtocolConnectionFailureReportAck));
        }

        // Builds an undecoded instance for a known identity; the fields are filled in only by a
        // later DecodeMessage call on it.
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Cdma.EvdoAirLinkManagementProtocolConnectionFailureReportAck(identity, data);
        }

        #endregion Constructors

        #region Properties

        // Holds the first byte after the parent's fields; only code in the same assembly can set
        // it, so it reflects what DecodeMessage read.
        public byte TransactionID
        {
            get;

            internal set;
        }

        // Fixed for this class, whatever bytes were decoded, so callers can group messages by
        // protocol without inspecting payloads.
        public override global::NORRIRA.Decoder.Messages.Cdma.Layer3Protocol Protocol
        {
            get
            {
                return global::NORRIRA.Decoder.Messages.Cdma.Layer3Protocol.EvdoAirLinkManagement;
            }
        }

        #endregion Properties

        #region Protected Methods

        // Reads from the bit position the parent leaves behind; the order of the two statements
        // decides which bits become TransactionID.
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Must come first: the parent consumes its header bits and moves the cursor past them,
            // so swapping the lines would read a header bit pattern as TransactionID.
            base.DecodeMessage(frame, cursor, context);
            // Reads one byte, most significant bit first, from the current cursor position and
            // leaves the cursor after it; nothing further is read, so any remaining bits stay
            // unread.
            this.TransactionID = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion Protected Methods
    }
    #endregion EvdoAirLinkManagementProtocolConnectionFailureReportAck
    #region EvdoStream0ApplicationLocationComplete
    /// <summary>
    /// Same layout as the acknowledgment above (parent fields, then one TransactionID byte) but
    /// registered under a different identity, path and parent key, and reporting a different
    /// protocol.
    /// </summary>
    [global::System.Serializable]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)27749)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), global::System.ComponentModel.DisplayName("Location Complete Message")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[]
	{
		20, 6
	}, typeof(global::NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage))]
    public class EvdoStream0ApplicationLocationComplete : global::NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage
    {
        #region Constructors

        // Like the other IdentifyMessage methods, the cursor and context arguments are not
        // consulted; only the manager, frame and this class type are forwarded.
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Cdma.EvdoStream0ApplicationLocationComplete));
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Cdma.EvdoStream0ApplicationLocationComplete(identity, data);
        }

        protected EvdoStream0ApplicationLocationComplete(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        : base(identity, data)
        {
        }

        #endregion Constructors

        #region Properties

        public byte TransactionID
        {
            get;

            internal set;
        }

        public override global::NORRIRA.Decoder.Messages.Cdma.Layer3Protocol Protocol
        {
            get
            {
                return global::NORRIRA.Decoder.Messages.Cdma.Layer3Protocol.EvdoStream0;
            }
        }

        #endregion Properties

        #region Protected Methods

        // Decodes the parent fields and then exactly one byte; a message with extra bits after
        // TransactionID still decodes with those bits ignored.
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion Protected Methods
    }
    #endregion EvdoStream0ApplicationLocationComplete
    #region EvdoReverseTrafficChannelMacProtocolConfigurationResponse
    /// <summary>
    /// Adds an optional trailing attribute record after TransactionID, wrapped in a nested class
    /// that is present only when bits remain.
    /// </summary>
    [global::System.Serializable]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)27664)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Reverse Traffic Channel MAC")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), global::System.ComponentModel.DisplayName("Configuration Response Message")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[]
	{
		4, 81
	}, typeof(global::NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage))]
    public class EvdoReverseTrafficChannelMacProtocolConfigurationResponse : global::NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage
    {
        #region Constructors

        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Cdma.EvdoReverseTrafficChannelMacProtocolConfigurationResponse));
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Cdma.EvdoReverseTrafficChannelMacProtocolConfigurationResponse(identity, data);
        }

        protected EvdoReverseTrafficChannelMacProtocolConfigurationResponse(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        : base(identity, data)
        {
        }

        #endregion Constructors

        #region Properties

        public byte TransactionID
        {
            get;

            internal set;
        }

        // Null unless DecodeMessage found at least one bit after TransactionID; callers must check
        // for null before reading AttributeRecord from it.
        public global::NORRIRA.Decoder.Messages.Cdma.EvdoReverseTrafficChannelMacProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse OptionalINCL_AttributeRecord_ConfigurationResponse
        {
            get;

            internal set;
        }

        public override global::NORRIRA.Decoder.Messages.Cdma.Layer3Protocol Protocol
        {
            get
            {
                return global::NORRIRA.Decoder.Messages.Cdma.Layer3Protocol.EvdoReverseTrafficChannelMac;
            }
        }

        #endregion Properties

        #region Protected Methods

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The cursor must sit just past TransactionID before the presence test below, because
            // BitsLeft is measured from there.
            this.TransactionID = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Presence is inferred from leftover length, not from a flag bit: even a single
            // remaining bit starts a full record decode. With zero bits left the property stays
            // null.
            if(cursor.BitsLeft > ((global::System.Int32)(0)))
            {
                // A fresh wrapper per decode, so a message object never shares record instances
                // with another message.
                global::NORRIRA.Decoder.Messages.Cdma.EvdoReverseTrafficChannelMacProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse optionalINCL_AttributeRecord = new global::NORRIRA.Decoder.Messages.Cdma.EvdoReverseTrafficChannelMacProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse();
                optionalINCL_AttributeRecord.Decode(frame, cursor, context);
                // Assigned only after Decode returns, so if record decoding throws, the property
                // is left null rather than half-filled.
                this.OptionalINCL_AttributeRecord_ConfigurationResponse = optionalINCL_AttributeRecord;
            }
        }

        #endregion Protected Methods
        #region TagINCL_AttributeRecord_ConfigurationResponse
        // Wraps one Reverse Traffic Channel MAC attribute record so the outer message can express
        // "absent" as a null wrapper.
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_AttributeRecord_ConfigurationResponse
        {
            #region Properties

            public global::NORRIRA.Decoder.Messages.Cdma.IeReverseTrafficChannelMAC_ProtocolAttributeRecord AttributeRecord
            {
                get;

                internal set;
            }
            #endregion Properties

            #region Public Methods

            /// <summary>
            /// Delegates all bit reading to the record's own Decode, which continues from the
            /// caller's cursor position and advances it by however many bits the record uses.
            /// </summary>
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                global::NORRIRA.Decoder.Messages.Cdma.IeReverseTrafficChannelMAC_ProtocolAttributeRecord attributeRecord = new  global::NORRIRA.Decoder.Messages.Cdma.IeReverseTrafficChannelMAC_ProtocolAttributeRecord();
                attributeRecord.Decode(frame, cursor, context);
                // Set after decoding finishes, so AttributeRecord is never a record that has not
                // been decoded.
                this.AttributeRecord = attributeRecord;
            }
            #endregion Public Methods
        }
        #endregion TagINCL_AttributeRecord_ConfigurationResponse
    }
    #endregion EvdoReverseTrafficChannelMacProtocolConfigurationResponse
    #region EvdoStream2AttributeUpdateRequest
    /// <summary>
    /// Same optional-record shape as the configuration response above, but the trailing record is a
    /// generic IeAttributeRecord rather than the MAC-specific one.
    /// </summary>
    [global::System.Serializable]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)27917)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Stream2")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), global::System.ComponentModel.DisplayName("Attribute Update Request")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[]
	{
		22, 82
	}, typeof(global::NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage))]
    public class EvdoStream2AttributeUpdateRequest : global::NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage
    {
        #region Constructors

        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Cdma.EvdoStream2AttributeUpdateRequest));
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Cdma.EvdoStream2AttributeUpdateRequest(identity, data);
        }

        protected EvdoStream2AttributeUpdateRequest(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        : base(identity, data)
        {
        }

        #endregion Constructors

        #region Properties

        public byte TransactionID
        {
            get;

            internal set;
        }

        // Null when no bits follow TransactionID; otherwise holds exactly one decoded record, and
        // any bits after that record are left unread.
        public global::NORRIRA.Decoder.Messages.Cdma.EvdoStream2AttributeUpdateRequest.TagINCL_AttributeRecord OptionalINCL_AttributeRecord
        {
            get;

            internal set;
        }

        public override global::NORRIRA.Decoder.Messages.Cdma.Layer3Protocol Protocol
        {
            get
            {
                return global::NORRIRA.Decoder.Messages.Cdma.Layer3Protocol.EvdoStream2;
            }
        }

        #endregion Properties

        #region Protected Methods

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Any positive bit count triggers decoding, so a short, truncated tail still goes into
            // IeAttributeRecord.Decode, which then has to deal with the few bits available.
            if(cursor.BitsLeft > ((global::System.Int32)(0)))
            {
                global::NORRIRA.Decoder.Messages.Cdma.EvdoStream2AttributeUpdateRequest.TagINCL_AttributeRecord optionalINCL_AttributeRecord = new  global::NORRIRA.Decoder.Messages.Cdma.EvdoStream2AttributeUpdateRequest.TagINCL_AttributeRecord();
                optionalINCL_AttributeRecord.Decode(frame, cursor, context);
                // Left unassigned, and therefore null, if the previous Decode call throws.
                this.OptionalINCL_AttributeRecord = optionalINCL_AttributeRecord;
            }
        }

        #endregion Protected Methods
        #region TagINCL_AttributeRecord
        // Holder for one IeAttributeRecord; its only job is to let the enclosing message report
        // the record's absence as null.
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_AttributeRecord
        {
            #region Properties

            public global::NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord AttributeRecord
            {
                get;

                internal set;
            }
            #endregion Properties

            #region Public Methods

            /// <summary>
            /// Creates the record, lets it read from the shared cursor, then stores it; the cursor
            /// ends up after the record for any caller reading further.
            /// </summary>
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                global::NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord attributeRecord = new  global::NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord();
                attributeRecord.Decode(frame, cursor, context);
                this.AttributeRecord = attributeRecord;
            }
            #endregion Public Methods
        }
        #endregion TagINCL_AttributeRecord
    }
    #endregion EvdoStream2AttributeUpdateRequest
    #region EvdoVirtualStreamConfigurationRequest
    /// <summary>
    /// Unlike the other messages here, derives from MessageIndicatorDependentEvdoSignalingMessage,
    /// and after TransactionID reads a repeating list of attribute records instead of at most one.
    /// </summary>
    [global::System.Serializable]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)27803)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Virtual Stream")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), global::System.ComponentModel.DisplayName("Configuration Request Message")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[]
	{
		25, 80
	}, typeof(global::NORRIRA.Decoder.Messages.Cdma.MessageIndicatorDependentEvdoSignalingMessage))]
    public class EvdoVirtualStreamConfigurationRequest : global::NORRIRA.Decoder.Messages.Cdma.MessageIndicatorDependentEvdoSignalingMessage
    {
        #region Fields

        // Backing store for AttributeOverrideArray; null until either DecodeMessage assigns it or
        // the getter first runs.
        private System.Collections.ObjectModel.ReadOnlyCollection<IeAttributeRecord> m_attributeOverrideArray;

        #endregion Fields

        #region Constructors

        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Cdma.EvdoVirtualStreamConfigurationRequest));
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Cdma.EvdoVirtualStreamConfigurationRequest(identity, data);
        }

        protected EvdoVirtualStreamConfigurationRequest(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        : base(identity, data)
        {
        }

        #endregion Constructors

        #region Properties

        // Read before any override records; the records start at the bit right after this byte.
        public byte TransactionID
        {
            get;

            internal set;
        }

        // Never returns null: readers get an empty read-only collection when nothing was decoded,
        // so they can iterate without a null check.
        public System.Collections.ObjectModel.ReadOnlyCollection<IeAttributeRecord> AttributeOverrideArray
        {
            get
            {
                // Lazily replaces a null value, including a null passed to the internal setter,
                // with an empty collection; the same empty instance is returned on later calls.
                if(this.m_attributeOverrideArray == null)
                    this.m_attributeOverrideArray = new System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord>(new global::System.Collections.Generic.List<IeAttributeRecord>());
                return this.m_attributeOverrideArray;
            }

            // Accepts any collection, including null; the getter's null check covers that case on
            // the next read.
            internal set
            {
                this.m_attributeOverrideArray = value;
            }
        }

        public override global::NORRIRA.Decoder.Messages.Cdma.Layer3Protocol Protocol
        {
            get
            {
                return global::NORRIRA.Decoder.Messages.Cdma.Layer3Protocol.EvdoVirtualStream;
            }
        }

        #endregion Properties

        #region Protected Methods

        // Decodes parent fields, TransactionID, then as many attribute records as the remaining
        // bits and the 1024-record limit allow.
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
                // Capacity is reserved up front at the loop's upper bound, so adding up to 1024
                // items never reallocates the list.
                global::System.Collections.Generic.List<IeAttributeRecord> attributeOverrideList = new global::System.Collections.Generic.List<IeAttributeRecord>(1024);
                // Stops at 1024 records or when fewer than 16 bits remain. For example, with 15
                // bits left after TransactionID no record is read and the array is empty. With 40
                // bits left, one record is read, and another follows only if at least 16 bits are
                // still left afterwards. Once 1024 records are reached, any remaining bits stay
                // unread.
                for(int i = 0;
                i < 1024 && cursor.BitsLeft >= 16; i++)
                {
                    global::NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord item = new  global::NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord();
                    // Each record advances the shared cursor, which is what lets the BitsLeft test
                    // in the loop condition eventually end the loop.
                    item.Decode(frame, cursor, context);
					attributeOverrideList.Add(item);
                }
                // Always replaces the collection, even with an empty list, so the array reflects
                // only this decode.
                this.AttributeOverrideArray = new System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord>(attributeOverrideList);
            }
        }

        #endregion Protected Methods
    }
    #endregion EvdoVirtualStreamConfigurationRequest
}
