using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)58145)]
    [ParentMessage(33, typeof(QualcommQChatQSPMessage))]
    [DisplayName("QChat QSP Ack Accept Message")]
    public class QualcommQChatQSPAckAcceptMessage : QualcommQChatQSPMessage
    {
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagLocation
        {
            
            private QChatLocationType locationType;
            
            private IeQChatLocation locationDetails;
            
            public QChatLocationType LocationType
            {
                get
                {
                    return this.locationType;
                }
                internal set
                {
                    this.locationType = value;
                }
            }
            
            public IeQChatLocation LocationDetails
            {
                get
                {
                    return this.locationDetails;
                }
                internal set
                {
                    this.locationDetails = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.LocationType = (QChatLocationType)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                cursor.Move(2);
                IeQChatLocation locationDetails = new IeQChatLocation();
                locationDetails.Decode(frame, cursor, context, this.LocationType);
                this.LocationDetails = locationDetails;
            }
        }
        
        private byte abit;
        
        private byte location;
        
        private QualcommQChatQSPAckAcceptMessage.TagLocation optionalLocation;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatQSPAckAcceptMessage));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatQSPAckAcceptMessage(identity, data);
        }

        protected QualcommQChatQSPAckAcceptMessage(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        public byte Abit
        {
            get
            {
                return this.abit;
            }
            internal set
            {
                this.abit = value;
            }
        }

        public byte Location
        {
            get
            {
                return this.location;
            }
            internal set
            {
                this.location = value;
            }
        }

        public QualcommQChatQSPAckAcceptMessage.TagLocation OptionalLocation
        {
            get
            {
                return this.optionalLocation;
            }
            internal set
            {
                this.optionalLocation = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
			this.Abit = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (this.Abit == 1)
			{
				cursor.Move(41);
			}
			else
			{
				cursor.Move(17);
			}
			this.Location = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (this.Location == 1)
			{
				QualcommQChatQSPAckAcceptMessage.TagLocation optionalLocation = new QualcommQChatQSPAckAcceptMessage.TagLocation();
				optionalLocation.Decode(frame, cursor, context);
				this.OptionalLocation = optionalLocation;
			}
        }
    }
}
