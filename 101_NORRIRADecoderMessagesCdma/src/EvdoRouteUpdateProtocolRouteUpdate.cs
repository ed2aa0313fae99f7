namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Text;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Configuration;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
using System.CodeDom.Compiler;

    
    [Serializable()]    
    [Message(((NORRIRA.IdentityRepository.MessageIdentity)(27695)))]
    [DisplayName("Route Update Message")]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Route Update")]
    [ParentMessageAttribute(new byte[] {
            ((byte)(14)),
            ((byte)(0))}, typeof(EvdoSignalingMessage))]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EvdoRouteUpdateProtocolRouteUpdate : EvdoSignalingMessage
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<NumPilots_ARRAYElement> m_numPilots_ARRAY;
        
        private byte m_messageSequence;
        
        private ushort m_referencePilotPN;
        
        private byte m_referencePilotStrength;
        
        private byte m_referenceKeep;
        
        private byte m_numPilots;
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoRouteUpdateProtocolRouteUpdate));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EvdoRouteUpdateProtocolRouteUpdate(identity, data);
        }
        
        protected EvdoRouteUpdateProtocolRouteUpdate(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public byte MessageSequence
        {
            get
            {
                return this.m_messageSequence;
            }
            internal set
            {
                this.m_messageSequence = value;
            }
        }

        public ushort ReferencePilotPN
        {
            get
            {
                return this.m_referencePilotPN;
            }
            internal set
            {
                this.m_referencePilotPN = value;
            }
        }

        public byte ReferencePilotStrength
        {
            get
            {
                return this.m_referencePilotStrength;
            }
            internal set
            {
                this.m_referencePilotStrength = value;
            }
        }

        public byte ReferenceKeep
        {
            get
            {
                return this.m_referenceKeep;
            }
            internal set
            {
                this.m_referenceKeep = value;
            }
        }

        public byte NumPilots
        {
            get
            {
                return this.m_numPilots;
            }
            internal set
            {
                this.m_numPilots = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<NumPilots_ARRAYElement> NumPilots_ARRAY
        {
            get
            {
                if (this.m_numPilots_ARRAY == null)
                {
                    this.m_numPilots_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NumPilots_ARRAYElement>(new System.Collections.Generic.List<NumPilots_ARRAYElement>());
                }
                return this.m_numPilots_ARRAY;
            }
            internal set
            {
                this.m_numPilots_ARRAY = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoRouteUpdate;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.MessageSequence = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ReferencePilotPN = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            this.ReferencePilotStrength = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.ReferenceKeep = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.NumPilots = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            int capacity = this.NumPilots;
            if (capacity > 16)
            {
                capacity = 16;
            }
            System.Collections.Generic.List<NumPilots_ARRAYElement> elements = new System.Collections.Generic.List<NumPilots_ARRAYElement>(capacity);
            for (int index = 0; index < 16 && index < this.NumPilots; index++)
            {
                NumPilots_ARRAYElement element = new NumPilots_ARRAYElement();
                element.Decode(frame, cursor, context);
                elements.Add(element);
            }
            this.NumPilots_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NumPilots_ARRAYElement>(elements);
        }

        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class NumPilots_ARRAYElement
        {
            
            private ushort m_pilotPNPhase;
            
            private byte m_channelIncluded;
            
            private TagINCL_ChannelIncluded1 m_optionalINCL_ChannelIncluded1;
            
            private byte m_pilotStrength;
            
            private byte m_keep;

            public ushort PilotPNPhase
            {
                get
                {
                    return this.m_pilotPNPhase;
                }
                internal set
                {
                    this.m_pilotPNPhase = value;
                }
            }

            public byte ChannelIncluded
            {
                get
                {
                    return this.m_channelIncluded;
                }
                internal set
                {
                    this.m_channelIncluded = value;
                }
            }

            public TagINCL_ChannelIncluded1 OptionalINCL_ChannelIncluded1
            {
                get
                {
                    return this.m_optionalINCL_ChannelIncluded1;
                }
                internal set
                {
                    this.m_optionalINCL_ChannelIncluded1 = value;
                }
            }

            public byte PilotStrength
            {
                get
                {
                    return this.m_pilotStrength;
                }
                internal set
                {
                    this.m_pilotStrength = value;
                }
            }

            public byte Keep
            {
                get
                {
                    return this.m_keep;
                }
                internal set
                {
                    this.m_keep = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.PilotPNPhase = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                this.ChannelIncluded = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.ChannelIncluded == 1)
                {
                    TagINCL_ChannelIncluded1 channelIncluded1 = new TagINCL_ChannelIncluded1();
                    channelIncluded1.Decode(frame, cursor, context);
                    this.OptionalINCL_ChannelIncluded1 = channelIncluded1;
                }
                this.PilotStrength = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.Keep = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagINCL_ChannelIncluded1
            {
                
                private IeChannelRecord m_channel;

                public IeChannelRecord Channel
                {
                    get
                    {
                        return this.m_channel;
                    }
                    internal set
                    {
                        this.m_channel = value;
                    }
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    IeChannelRecord channel = new IeChannelRecord();
                    channel.Decode(frame, cursor, context);
                    this.Channel = channel;
                }
            }
        }
    }
}
