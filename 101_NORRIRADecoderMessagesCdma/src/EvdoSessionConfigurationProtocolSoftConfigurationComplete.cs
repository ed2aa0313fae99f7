namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    //
    // Soft Configuration Complete Message 
    //
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Soft Configuration Complete Message")]
    [MessageAttribute(MessageIdentity.CdmaEvdoSessionConfigurationProtocolSoftConfigurationComplete)] // 0x6C51
    [MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Session Configuration")]
    [ParentMessageAttribute(new byte[] { 0x12, 0x02 }, typeof(EvdoSignalingMessage))] // 18, 2
    public class EvdoSessionConfigurationProtocolSoftConfigurationComplete : EvdoSignalingMessage
    {
        private byte transactionID;
        private byte personalityIndexStore;
        private byte continueValue;
        private TagINCL_Continue optionalINCL_Continue;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionConfigurationProtocolSoftConfigurationComplete));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EvdoSessionConfigurationProtocolSoftConfigurationComplete(identity, data);
        }

        protected EvdoSessionConfigurationProtocolSoftConfigurationComplete(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
            
        }

        public byte TransactionID
        {
            get
            {
                return this.transactionID;
            }
            internal set
            {
                this.transactionID = value;
            }
        }
        
        public byte PersonalityIndexStore
        {
            get
            {
                return this.personalityIndexStore;
            }
            internal set
            {
                this.personalityIndexStore = value;
            }
        }

        public byte Continue
        {
            get
            {
                return this.continueValue;
            }
            internal set
            {
                this.continueValue = value;
            }
        }

        public TagINCL_Continue OptionalINCL_Continue
        {
            get
            {
                return this.optionalINCL_Continue;
            }
            internal set
            {
                this.optionalINCL_Continue = value;
            }
        }


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagINCL_Continue
        {
            private byte commit;
            private ushort sessionConfigurationToken;

            public byte Commit
            {
                get
                {
                    return this.commit;
                }
                internal set
                {
                    this.commit = value;
                }
            }
            
            public ushort SessionConfigurationToken
            {
                get
                {
                    return this.sessionConfigurationToken;
                }
                internal set
                {
                    this.sessionConfigurationToken = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                this.Commit = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                this.SessionConfigurationToken = frame.Data.ToUInt16BigEndian(cursor);
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoSessionConfiguration;
            }
        }
       
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.TransactionID = frame.Data.ToByteBigEndian(cursor);
            this.PersonalityIndexStore = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
            this.Continue = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);

            if (this.Continue == 0)
            {
                TagINCL_Continue messageTagINCL_Continue = new TagINCL_Continue();
                messageTagINCL_Continue.Decode(frame, cursor, context);
                this.OptionalINCL_Continue = messageTagINCL_Continue;
            }
        }
    }
}
