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
    /// <summary>
    /// Configuration Request Message
    /// </summary>
    [Serializable]
    [Message((MessageIdentity)27756)]
    [ParentMessage(new[]
    {
      (byte) 20,
      (byte) 80
    }, typeof (EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Configuration Request Message")]
    public class EvdoStream0ApplicationConfigurationRequest : EvdoSignalingMessage
    {
        private IeStreamApplication_ConfigurationRequest streamApplicationConfigurationRequest;

        protected static Message IdentifyMessage(
          HierarchyManager manager,
          Cursor cursor,
          Frame data,
          MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream0ApplicationConfigurationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream0ApplicationConfigurationRequest(identity, data);
        }

        protected EvdoStream0ApplicationConfigurationRequest(MessageIdentity identity, Frame data)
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
                return Layer3Protocol.EvdoStream0;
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
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Packet Consolidation")]
    [Message((MessageIdentity)27677)]
    [ParentMessage(new[]
    {
      (byte) 9,
      (byte) 80
    }, typeof (EvdoSignalingMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Configuration Request Message")]
    public class EvdoPacketConsolidationProtocolConfigurationRequest : EvdoSignalingMessage
    {
        private byte transactionId;
        private EvdoPacketConsolidationProtocolConfigurationRequest.TagINCL_AttributeRecord optionalAttributeRecord;

        protected static Message IdentifyMessage(
          HierarchyManager manager,
          Cursor cursor,
          Frame data,
          MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoPacketConsolidationProtocolConfigurationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoPacketConsolidationProtocolConfigurationRequest(identity, data);
        }

        protected EvdoPacketConsolidationProtocolConfigurationRequest(MessageIdentity identity, Frame data)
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

        public EvdoPacketConsolidationProtocolConfigurationRequest.TagINCL_AttributeRecord OptionalINCL_AttributeRecord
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
                return Layer3Protocol.EvdoPacketConsolidation;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (cursor.BitsLeft <= 0)
                return;
            var tagIncl = new TagINCL_AttributeRecord();
            tagIncl.Decode(frame, cursor, context);
            this.OptionalINCL_AttributeRecord = tagIncl;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_AttributeRecord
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
    /// Xon Request Message
    /// </summary>
    [Serializable]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
    [Message((MessageIdentity)27750)]
    [ParentMessage(new[]
    {
      (byte) 20,
      (byte) 7
    }, typeof (EvdoSignalingMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Xon Request Message")]
    public class EvdoStream0ApplicationXonRequest : EvdoSignalingMessage
    {
        protected static Message IdentifyMessage(
          HierarchyManager manager,
          Cursor cursor,
          Frame data,
          MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream0ApplicationXonRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream0ApplicationXonRequest(identity, data);
        }

        protected EvdoStream0ApplicationXonRequest(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream0;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    /// <summary>
    /// Page Message
    /// </summary>
    [Serializable]
    [ParentMessage(new[]
    {
      (byte) 12,
      (byte) 0
    }, typeof (EvdoSignalingMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Page Message")]
    [Message((MessageIdentity)27687)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Idle State")]
    public partial class EvdoIdleStateProtocolPage : EvdoSignalingMessage
    {
        protected EvdoIdleStateProtocolPage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        protected static Message IdentifyMessage(
          HierarchyManager manager,
          Cursor cursor,
          Frame data,
          MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoIdleStateProtocolPage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoIdleStateProtocolPage(identity, data);
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoIdleState;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
