using System;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [Message((MessageIdentity)27801)]
    [ParentMessage(new[]
    {
      (byte) 23,
      (byte) 80
    }, typeof (EvdoSignalingMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Configuration Request Message")]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream3")]
    public class EvdoStream3ApplicationConfigurationRequest : EvdoSignalingMessage
    {
        private IeStreamApplication_ConfigurationRequest streamApplicationConfigurationRequest;

        protected static Message IdentifyMessage(
          HierarchyManager manager,
          Cursor cursor,
          Frame data,
          MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream3ApplicationConfigurationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream3ApplicationConfigurationRequest(identity, data);
        }

        protected EvdoStream3ApplicationConfigurationRequest(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        /// <summary>
        /// IE STREAM_APPLICATION_CONFIGURATION_REQUEST
        /// </summary>
        public IeStreamApplication_ConfigurationRequest StreamApplication_ConfigurationRequest
        {
            get
            {
                return this.streamApplicationConfigurationRequest;
            }
            internal set
            {
                this.streamApplicationConfigurationRequest = value;
            }
        }

        /// <summary>
        /// Protocol this message is running over.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream3;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // MESSAGE_CONTENT
            { // open new scope to allow variable names to repeat

                // STREAM_APPLICATION_CONFIGURATION_REQUEST
                var ie = new IeStreamApplication_ConfigurationRequest();
                ie.Decode(frame, cursor, context);
                this.StreamApplication_ConfigurationRequest = ie;
            }
        }
    }

    /// <summary>
    /// Configuration Request Message
    /// </summary>
    [Serializable]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Overhead Messages")]
    [Message((MessageIdentity)27710)]
    [ParentMessage(new[]
    {
      (byte) 15,
      (byte) 80
    }, typeof (EvdoSignalingMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Configuration Request Message")]
    public class EvdoOverheadMessagesProtocolConfigurationRequest : EvdoSignalingMessage
    {
        private byte transactionId;
        private EvdoOverheadMessagesProtocolConfigurationRequest.TagINCL_AttributeRecord_ConfigurationRequest optionalAttributeRecord;

        protected static Message IdentifyMessage(
          HierarchyManager manager,
          Cursor cursor,
          Frame data,
          MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoOverheadMessagesProtocolConfigurationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoOverheadMessagesProtocolConfigurationRequest(identity, data);
        }

        protected EvdoOverheadMessagesProtocolConfigurationRequest(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public byte TransactionID
        {
            get
            {
                return this.transactionId;
            }
            internal set
            {
                this.transactionId = value;
            }
        }

        public EvdoOverheadMessagesProtocolConfigurationRequest.TagINCL_AttributeRecord_ConfigurationRequest OptionalINCL_AttributeRecord_ConfigurationRequest
        {
            get
            {
                return this.optionalAttributeRecord;
            }
            internal set
            {
                this.optionalAttributeRecord = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoOverheadMessages;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (cursor.BitsLeft <= 0)
                return;
            var tagIncl = new TagINCL_AttributeRecord_ConfigurationRequest();
            tagIncl.Decode(frame, cursor, context);
            this.OptionalINCL_AttributeRecord_ConfigurationRequest = tagIncl;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_AttributeRecord_ConfigurationRequest
        {
            private IeAttributeRecord attributeRecord;

            public IeAttributeRecord AttributeRecord
            {
                get
                {
                    return this.attributeRecord;
                }
                internal set
                {
                    this.attributeRecord = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAttributeRecord ieAttributeRecord = new IeAttributeRecord();
                ieAttributeRecord.Decode(frame, cursor, context);
                this.AttributeRecord = ieAttributeRecord;
            }
        }
    }

    /// <summary>
    /// Data Ready Message
    /// </summary>
    [Serializable]
    [ParentMessage(new[]
    {
      (byte) 20,
      (byte) 11
    }, typeof (EvdoSignalingMessage))]
    [Message((MessageIdentity)27754)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Data Ready Message")]
    public class EvdoStream0ApplicationDataReady : EvdoSignalingMessage
    {
        private byte transactionId;

        protected static Message IdentifyMessage(
          HierarchyManager manager,
          Cursor cursor,
          Frame data,
          MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream0ApplicationDataReady));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream0ApplicationDataReady(identity, data);
        }

        protected EvdoStream0ApplicationDataReady(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public byte TransactionID
        {
            get
            {
                return this.transactionId;
            }
            internal set
            {
                this.transactionId = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream0;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }

    /// <summary>
    /// Location Notification Message
    /// </summary>
    [Serializable]
    [ParentMessage(new[]
    {
      (byte) 23,
      (byte) 4
    }, typeof (EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream3")]
    [Message((MessageIdentity)27792)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Location Notification Message")]
    public class EvdoStream3ApplicationLocationNotification : EvdoSignalingMessage
    {
        private IeStreamApplication_LocationNotification streamApplicationLocationNotification;

        protected static Message IdentifyMessage(
          HierarchyManager manager,
          Cursor cursor,
          Frame data,
          MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream3ApplicationLocationNotification));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream3ApplicationLocationNotification(identity, data);
        }

        protected EvdoStream3ApplicationLocationNotification(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        /// <summary>
        /// IE STREAM_APPLICATION_LOCATION_NOTIFICATION
        /// </summary>
        public IeStreamApplication_LocationNotification StreamApplication_LocationNotification
        {
            get
            {
                return this.streamApplicationLocationNotification;
            }
            internal set
            {
                this.streamApplicationLocationNotification = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream3;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // MESSAGE_CONTENT
            { // open new scope to allow variable names to repeat

                // STREAM_APPLICATION_LOCATION_NOTIFICATION
                var ie = new IeStreamApplication_LocationNotification();
                ie.Decode(frame, cursor, context);
                this.StreamApplication_LocationNotification = ie;
            }
        }
    }
}
