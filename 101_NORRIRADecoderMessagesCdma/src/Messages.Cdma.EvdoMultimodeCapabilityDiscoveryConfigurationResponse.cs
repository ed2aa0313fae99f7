using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using System.CodeDom.Compiler;
using SubRecordCode = System.Int32;


using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA_Identity = NORRIRA.IdentityRepository.MessageIdentity;

#pragma warning disable 419 //silence warning: ref to external


namespace NORRIRA.Decoder.Messages.Cdma
{
    #region Messages

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Multimode Capability Discovery")]
    [MessageAttribute(NORRIRA_Identity.Evdo_Multimode_Capability_Discovery_Configuration_Response)]
    [ParentMessage(new byte[] { 0x1B, 0x51}, typeof(EvdoSignalingMessage))]
    [DisplayName(@"Configuration Response Message")]
    [Serializable]
    public  class EvdoMultimodeCapabilityDiscoveryConfigurationResponse
        : EvdoSignalingMessage
    {
        #region Fields
        private ReadOnlyCollection< IeAttributeRecord> m_attributeOverrideArray = null;
        private byte _transactionID;

		#endregion Fields
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoMultimodeCapabilityDiscoveryConfigurationResponse));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new EvdoMultimodeCapabilityDiscoveryConfigurationResponse(identity, data);
		}

        protected EvdoMultimodeCapabilityDiscoveryConfigurationResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
            : base(identity, data)
		{
		}


        #region Properties

        #region Information Element Properties

        public byte TransactionID { get { return _transactionID; } internal set { _transactionID = value; } }

        public ReadOnlyCollection< IeAttributeRecord> AttributeOverrideArray
        { 
            get 
            { 
                if (m_attributeOverrideArray == null)
                    m_attributeOverrideArray = new ReadOnlyCollection< IeAttributeRecord>(new List< IeAttributeRecord>());
                return m_attributeOverrideArray;
            } 
            internal set { m_attributeOverrideArray = value; }
        }
        #endregion

        #region Other properties
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoMultimodeCapabilityDiscovery; }
        }
        #endregion

        #endregion

        #region Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            #region TransactionID
            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #endregion TransactionID
            #region AttributeOverrideArray
            {
                List< IeAttributeRecord> tmp = new List< IeAttributeRecord>(1024);
                for (int i = 0; i < 1024; i++)
                {
                    if ((cursor.BitsLeft < 16))
                        break;
                    IeAttributeRecord item = new IeAttributeRecord();
                    item.Decode(frame, cursor, context);
                    tmp.Add((IeAttributeRecord)item);
                }
                AttributeOverrideArray = new ReadOnlyCollection< IeAttributeRecord>(tmp);
            }
            #endregion AttributeOverrideArray
        }

        #endregion
        
    }

    #endregion

    #region Messages

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Stream3")]
    [MessageAttribute(NORRIRA_Identity.Evdo_Stream3_Application_Xoff_Response)]
    [ParentMessage(new byte[] { 0x17, 0x0A}, typeof(EvdoSignalingMessage))]
    [DisplayName(@"Xoff Response Message")]
    [Serializable]
    public  class EvdoStream3ApplicationXoffResponse
        : EvdoSignalingMessage
    {
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream3ApplicationXoffResponse));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new EvdoStream3ApplicationXoffResponse(identity, data);
		}

        protected EvdoStream3ApplicationXoffResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
            : base(identity, data)
		{
		}

        #region Properties

        #region Other properties
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream3; }
        }
        #endregion

        #endregion

        #region Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

        }

        #endregion
        
    }

    #endregion

    #region Messages

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Stream2")]
    [MessageAttribute(NORRIRA_Identity.Evdo_Stream2_Application_Reset_Ack)]
    [ParentMessage(new byte[] { 0x16, 0x01}, typeof(EvdoSignalingMessage))]
    [DisplayName(@"Reset Ack Message")]
    [Serializable]
    public  class EvdoStream2ApplicationResetAck
        : EvdoSignalingMessage
    {
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream2ApplicationResetAck));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new EvdoStream2ApplicationResetAck(identity, data);
		}

        protected EvdoStream2ApplicationResetAck(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
            : base(identity, data)
		{
		}

        #region Properties

        #region Other properties
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream2; }
        }
        #endregion

        #endregion

        #region Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

        }

        #endregion
        
    }

    #endregion

    #region Messages

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
    [MessageAttribute(NORRIRA_Identity.Evdo_Stream0_Application_Xoff_Response)]
    [ParentMessage(new byte[] { 0x14, 0x0A}, typeof(EvdoSignalingMessage))]
    [DisplayName(@"Xoff Response Message")]
    [Serializable]
    public  class EvdoStream0ApplicationXoffResponse
        : EvdoSignalingMessage
    {
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream0ApplicationXoffResponse));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new EvdoStream0ApplicationXoffResponse(identity, data);
		}

        protected EvdoStream0ApplicationXoffResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
            : base(identity, data)
		{
		}

        #region Properties

        #region Other properties
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream0; }
        }
        #endregion

        #endregion

        #region Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

        }

        #endregion
        
    }

    #endregion

    #region Messages

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Overhead Messages")]
    [MessageAttribute(NORRIRA_Identity.Evdo_Overhead_Messages_Protocol_Configuration_Response)]
    [ParentMessage(new byte[] { 0x0F, 0x51}, typeof(EvdoSignalingMessage))]
    [DisplayName(@"Configuration Response Message")]
    [Serializable]
    public  class EvdoOverheadMessagesProtocolConfigurationResponse
        : EvdoSignalingMessage
    {
        #region Fields
        private byte _transactionID;
        private TagINCL_AttributeRecord_ConfigurationResponse _optionalINCL_AttributeRecord_ConfigurationResponse;

		#endregion Fields
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoOverheadMessagesProtocolConfigurationResponse));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new EvdoOverheadMessagesProtocolConfigurationResponse(identity, data);
		}

        protected EvdoOverheadMessagesProtocolConfigurationResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
            : base(identity, data)
		{
		}


        #region Properties

        #region Information Element Properties

        public byte TransactionID { get { return _transactionID; } internal set { _transactionID = value; } }

        public TagINCL_AttributeRecord_ConfigurationResponse OptionalINCL_AttributeRecord_ConfigurationResponse
        {
            get { return _optionalINCL_AttributeRecord_ConfigurationResponse; }
            internal set { _optionalINCL_AttributeRecord_ConfigurationResponse = value; }
        }
        #endregion

        #region Other properties
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoOverheadMessages; }
        }
        #endregion

        #endregion

        #region Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            #region TransactionID
            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #endregion TransactionID
            #region OptionalINCL_AttributeRecord_ConfigurationResponse
            if (cursor.BitsLeft > 0)
            {
                TagINCL_AttributeRecord_ConfigurationResponse tmp = new TagINCL_AttributeRecord_ConfigurationResponse();
                tmp.Decode(frame, cursor, context);
                OptionalINCL_AttributeRecord_ConfigurationResponse = (TagINCL_AttributeRecord_ConfigurationResponse)tmp;
            }
            #endregion OptionalINCL_AttributeRecord_ConfigurationResponse
        }

        #endregion
        #region Helper classes
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute]
        public class TagINCL_AttributeRecord_ConfigurationResponse
        {
            #region Fields
            private IeAttributeRecord _attributeRecord;

			#endregion Fields
            #region Properties
            public IeAttributeRecord AttributeRecord { get { return _attributeRecord; } internal set { _attributeRecord = value; } }
            #endregion Properties

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                #region AttributeRecord
                {
                    IeAttributeRecord tmp = new IeAttributeRecord();
                    tmp.Decode(frame, cursor, context);
                    AttributeRecord = (IeAttributeRecord)tmp;
                }
                #endregion AttributeRecord
            }
        }

        #endregion
    }

    #endregion

    #region Messages

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Idle State")]
    [MessageAttribute(NORRIRA_Identity.Evdo_Idle_State_Protocol_Configuration_Response)]
    [ParentMessage(new byte[] { 0x0C, 0x51}, typeof(EvdoSignalingMessage))]
    [DisplayName(@"Configuration Response Message")]
    [Serializable]
    public  class EvdoIdleStateProtocolConfigurationResponse
        : EvdoSignalingMessage
    {
        #region Fields
        private byte _transactionID;
        private TagINCL_AttributeRecord_ConfigurationResponse _optionalINCL_AttributeRecord_ConfigurationResponse;

		#endregion Fields
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoIdleStateProtocolConfigurationResponse));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new EvdoIdleStateProtocolConfigurationResponse(identity, data);
		}

        protected EvdoIdleStateProtocolConfigurationResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
            : base(identity, data)
		{
		}


        #region Properties

        #region Information Element Properties

        public byte TransactionID { get { return _transactionID; } internal set { _transactionID = value; } }

        public TagINCL_AttributeRecord_ConfigurationResponse OptionalINCL_AttributeRecord_ConfigurationResponse
        {
            get { return _optionalINCL_AttributeRecord_ConfigurationResponse; }
            internal set { _optionalINCL_AttributeRecord_ConfigurationResponse = value; }
        }
        #endregion

        #region Other properties
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoIdleState; }
        }
        #endregion

        #endregion

        #region Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            #region TransactionID
            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #endregion TransactionID
            #region OptionalINCL_AttributeRecord_ConfigurationResponse
            if (cursor.BitsLeft > 0)
            {
                TagINCL_AttributeRecord_ConfigurationResponse tmp = new TagINCL_AttributeRecord_ConfigurationResponse();
                tmp.Decode(frame, cursor, context);
                OptionalINCL_AttributeRecord_ConfigurationResponse = (TagINCL_AttributeRecord_ConfigurationResponse)tmp;
            }
            #endregion OptionalINCL_AttributeRecord_ConfigurationResponse
        }

        #endregion
        #region Helper classes
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute]
        public class TagINCL_AttributeRecord_ConfigurationResponse
        {
            #region Fields
            private IeIdleStateProtocol_AttributeRecord _attributeRecord;

			#endregion Fields
            #region Properties
            public IeIdleStateProtocol_AttributeRecord AttributeRecord { get { return _attributeRecord; } internal set { _attributeRecord = value; } }
            #endregion Properties

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                #region AttributeRecord
                {
                    IeIdleStateProtocol_AttributeRecord tmp = new IeIdleStateProtocol_AttributeRecord();
                    tmp.Decode(frame, cursor, context);
                    AttributeRecord = (IeIdleStateProtocol_AttributeRecord)tmp;
                }
                #endregion AttributeRecord
            }
        }

        #endregion
    }

    #endregion

    #region Messages

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Address Management")]
    [MessageAttribute(NORRIRA_Identity.Evdo_Address_Management_Protocol_Attribute_Update_Reject)]
    [ParentMessage(new byte[] { 0x11, 0x54}, typeof(EvdoSignalingMessage))]
    [DisplayName(@"Attribute Update Reject Message")]
    [Serializable]
    public  class EvdoAddressManagementProtocolAttributeUpdateReject
        : EvdoSignalingMessage
    {
        #region Fields
        private byte _transactionID;

		#endregion Fields
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAddressManagementProtocolAttributeUpdateReject));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new EvdoAddressManagementProtocolAttributeUpdateReject(identity, data);
		}

        protected EvdoAddressManagementProtocolAttributeUpdateReject(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
            : base(identity, data)
		{
		}


        #region Properties

        #region Information Element Properties

        public byte TransactionID { get { return _transactionID; } internal set { _transactionID = value; } }
        #endregion

        #region Other properties
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoAddressManagement; }
        }
        #endregion

        #endregion

        #region Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            #region TransactionID
            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #endregion TransactionID
        }

        #endregion
        
    }

    #endregion
}
#pragma warning restore 419
