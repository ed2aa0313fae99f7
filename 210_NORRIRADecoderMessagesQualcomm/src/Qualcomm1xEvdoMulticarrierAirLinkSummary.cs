namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <Summary>EVDO Multicarrier Air Link Summary</Summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Message(MessageIdentity.QualcommEvdoMulticarrierAirLinkSummary)]
    [ParentMessage(0x1296, typeof(QualcommCdmaLogrecordMessage))]
    [DisplayName("EV-DO Multicarrier Air Link Summary")]
    public class Qualcomm1xEvdoMulticarrierAirLinkSummary : QualcommCdmaLogrecordMessage
    {
        private byte m_version;
        private byte m_numCarriers;
        private byte m_str;
        private byte m_refSubAsetLockedMode;
        private ReadOnlyCollection<Qualcomm1xEvdoMulticarrierAirLinkSummary.CarriersInfoElement> m_carriersInfo;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMulticarrierAirLinkSummary));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoMulticarrierAirLinkSummary(identity, data);
        }

        /// <Summary>Convert data sent from the phone and decodes into a qualcomm evdo multicarrier air link summary message object</Summary>
        protected Qualcomm1xEvdoMulticarrierAirLinkSummary(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <Summary>Byte format version</Summary>
        public byte Version 
        {
            get
            {
                return this.m_version;
            }
            internal set
            {
                this.m_version = value;
            }
        }
        
        /// <Summary>Number of carriers</Summary>
        public byte NumCarriers 
        {
            get
            {
                return this.m_numCarriers;
            }
            internal set
            {
                this.m_numCarriers = value;
            }
        }
        
        /// <Summary>Max PHY rate in enhanced access channel</Summary>
        public byte Str 
        {
            get
            {
                return this.m_str;
            }
            internal set
            {
                this.m_str = value;
            }
        }
        
        /// <Summary>Ref Sub-Aset Locked Mode</Summary>
        public byte RefSubAsetLockedMode 
        {
            get
            {
                return this.m_refSubAsetLockedMode;
            }
            internal set
            {
                this.m_refSubAsetLockedMode = value;
            }
        }
        
        public ReadOnlyCollection<Qualcomm1xEvdoMulticarrierAirLinkSummary.CarriersInfoElement> CarriersInfo 
        {
            get
            {
                if ((this.m_carriersInfo == null))
                {
                    this.m_carriersInfo = new ReadOnlyCollection<Qualcomm1xEvdoMulticarrierAirLinkSummary.CarriersInfoElement>(new List<Qualcomm1xEvdoMulticarrierAirLinkSummary.CarriersInfoElement>());
                }
                return this.m_carriersInfo;
            }
            internal set
            {
                this.m_carriersInfo = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumCarriers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Str = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RefSubAsetLockedMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<Qualcomm1xEvdoMulticarrierAirLinkSummary.CarriersInfoElement> temp = new List<Qualcomm1xEvdoMulticarrierAirLinkSummary.CarriersInfoElement>(Math.Min((int)this.NumCarriers, 256));
            for (int i = 0; ((i < 256) 
                        && (i < this.NumCarriers)); i = (i + 1))
            {
                Qualcomm1xEvdoMulticarrierAirLinkSummary.CarriersInfoElement element = new Qualcomm1xEvdoMulticarrierAirLinkSummary.CarriersInfoElement();
                element.Decode(frame, cursor, context);
                temp.Add(element);
            }
            this.CarriersInfo = new ReadOnlyCollection<Qualcomm1xEvdoMulticarrierAirLinkSummary.CarriersInfoElement>(temp);
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class CarriersInfoElement
        {
            private IeQualcommCarrierID m_carrierId;
            private ReadOnlyCollection<IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot> m_perSlot;
            private ReadOnlyCollection<IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots> m_activeSetPilots;
            private IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPInfo m_baspInfo;
            private UInt16 m_numBadPkts;
            
            public IeQualcommCarrierID CarrierId 
            {
                get
                {
                    return this.m_carrierId;
                }
                internal set
                {
                    this.m_carrierId = value;
                }
            }
            
            public ReadOnlyCollection<IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot> PerSlot 
            {
                get
                {
                    if ((this.m_perSlot == null))
                    {
                        this.m_perSlot = new ReadOnlyCollection<IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot>(new List<IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot>());
                    }
                    return this.m_perSlot;
                }
                internal set
                {
                    this.m_perSlot = value;
                }
            }
            
            public ReadOnlyCollection<IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots> ActiveSetPilots 
            {
                get
                {
                    if ((this.m_activeSetPilots == null))
                    {
                        this.m_activeSetPilots = new ReadOnlyCollection<IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots>(new List<IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots>());
                    }
                    return this.m_activeSetPilots;
                }
                internal set
                {
                    this.m_activeSetPilots = value;
                }
            }
            
            public IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPInfo BASPInfo 
            {
                get
                {
                    return this.m_baspInfo;
                }
                internal set
                {
                    this.m_baspInfo = value;
                }
            }
            
            public UInt16 NumBadPkts 
            {
                get
                {
                    return this.m_numBadPkts;
                }
                internal set
                {
                    this.m_numBadPkts = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeQualcommCarrierID temp1 = new IeQualcommCarrierID();
                temp1.Decode(frame, cursor, context);
                this.CarrierId = temp1;
                List<IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot> temp2 = new List<IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot>(16);
                for (int i = 0; i < 16; i++)
                {
                    IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot element = new IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot();
                    element.Decode(frame, cursor, context);
                    temp2.Add(element);
                }
                this.PerSlot = new ReadOnlyCollection<IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot>(temp2);
                var temp3 = new List<IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots>(6);
                for (int i = 0; i < 6; i++)
                {
                    var element = new IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots();
                    element.Decode(frame, cursor, context);
                    temp3.Add(element);
                }
                this.ActiveSetPilots = new ReadOnlyCollection<IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots>(temp3);
                var temp4 = new IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPInfo();
                temp4.Decode(frame, cursor, context);
                this.BASPInfo = temp4;
                cursor.Move(32);
                this.NumBadPkts = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
