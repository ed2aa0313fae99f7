namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;


    /// <summary>
    /// Nokia v3 MessageFrame contains the Frame Erasure Rate counters sent from the mobile to the client
    /// </summary>
    [ParentMessage(new byte[] { 1, 1, 0 }, typeof(NokiaV3Message))]
    [Message((MessageIdentity)38148)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Frame Erasure Rate Counters") ]
    public class NokiaFrameErasureRateCounters : NokiaV3Message
    {
        
        //- Internal data
        
        
        
        private ReadOnlyCollection<NokiaFrameErasureRateCounters.SubChannelInfoElement> m_subChannelInfo;
        
        private ushort m_dtxStatus;
        
        
        /// <summary>
        /// Internal use only: identify method
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NokiaFrameErasureRateCounters));
        }
        
        /// <summary>
        /// Internal use only: create method
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaFrameErasureRateCounters(identity, data);
        }
        
        //- Constructors/Destructors
        
        /// <summary>
        /// Internal use only.
        /// <para>Is used only for internal decoder purposes.</para>
        /// This constructor is called from CreateMessage to instantiate a message wrapper of the correct type when a message is decoded.
        /// <para>This constructor takes the decoding result stored by the decoder etc. into the resulting Message object.</para>
        /// <para>Any other implementation will result in incomplete/erroneous message output.</para>
        /// </summary>
        protected NokiaFrameErasureRateCounters(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// Item definition: DTX_Status
        /// </summary>
        public ushort DTX_Status
        {
            get
            {
                return m_dtxStatus;
            }
            internal set
            {
                m_dtxStatus = value;
            }
        }
        
        /// <summary>
        /// Item definition: SubChannelInfo
        /// </summary>
        public ReadOnlyCollection<NokiaFrameErasureRateCounters.SubChannelInfoElement> SubChannelInfo
        {
            get
            {
                if (this.m_subChannelInfo == null)
                {
                    this.m_subChannelInfo = new ReadOnlyCollection<NokiaFrameErasureRateCounters.SubChannelInfoElement>((IList<NokiaFrameErasureRateCounters.SubChannelInfoElement>)(new List<NokiaFrameErasureRateCounters.SubChannelInfoElement>()));
                }
                return this.m_subChannelInfo;
            }
            internal set
            {
                this.m_subChannelInfo = value;
            }
        }

        /// <summary>
        /// Decodes message data into the FER Counter message item list
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.DTX_Status = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            List<NokiaFrameErasureRateCounters.SubChannelInfoElement> Items = new List<NokiaFrameErasureRateCounters.SubChannelInfoElement>(3);
            for (int i = 0; (i < 3); i++)
            {
                NokiaFrameErasureRateCounters.SubChannelInfoElement value = new SubChannelInfoElement();
                value.Decode(frame, cursor, context);
                Items.Add(value);
            }
            this.SubChannelInfo = (new ReadOnlyCollection<NokiaFrameErasureRateCounters.SubChannelInfoElement>(Items));
        }
        
        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class SubChannelInfoElement
        {
            
            //- Internal data
            
            private ushort m_ferAll;
            
            private ushort m_ferFacch;
            
            private ushort m_ferErroneousTch;
            
            private ushort m_ferErroneousFacch;
            
            private ushort m_ferFullErroneous;
            
            private ushort m_ferSubUsed;
            
            private ushort m_ferSubErroneous;

            /// <summary>
            /// Item definition: FER_all
            /// </summary>
            public ushort FER_all
            {
                get
                {
                    return this.m_ferAll;
                }
                internal set
                {
                    this.m_ferAll = value;
                }
            }
            
            /// <summary>
            /// Item definition: FER_FACCH
            /// </summary>
            public ushort FER_FACCH
            {
                get
                {
                    return this.m_ferFacch;
                }
                internal set
                {
                    this.m_ferFacch = value;
                }
            }
            
            /// <summary>
            /// Item definition: FER_erroneous_TCH
            /// </summary>
            public ushort FER_erroneous_TCH
            {
                get
                {
                    return this.m_ferErroneousTch;
                }
                internal set
                {
                    this.m_ferErroneousTch = value;
                }
            }
            
            /// <summary>
            /// Item definition: FER_erroneous_FACCH
            /// </summary>
            public ushort FER_erroneous_FACCH
            {
                get
                {
                    return this.m_ferErroneousFacch;
                }
                internal set
                {
                    this.m_ferErroneousFacch = value;
                }
            }
            
            /// <summary>
            /// Item definition: FER_full_erroneous
            /// </summary>
            public ushort FER_full_erroneous
            {
                get
                {
                    return this.m_ferFullErroneous;
                }
                internal set
                {
                    this.m_ferFullErroneous = value;
                }
            }
            
            /// <summary>
            /// Item definition: FER_sub_used
            /// </summary>
            public ushort FER_sub_used
            {
                get
                {
                    return this.m_ferSubUsed;
                }
                internal set
                {
                    this.m_ferSubUsed = value;
                }
            }
            
            /// <summary>
            /// Item definition: FER_sub_erroneous
            /// </summary>
            public ushort FER_sub_erroneous
            {
                get
                {
                    return this.m_ferSubErroneous;
                }
                internal set
                {
                    this.m_ferSubErroneous = value;
                }
            }
            
            /// <summary>
            /// Decodes the message into the structure
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                this.FER_all = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.FER_FACCH = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.FER_erroneous_TCH = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.FER_erroneous_FACCH = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.FER_full_erroneous = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.FER_sub_used = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.FER_sub_erroneous = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                cursor.Move(16);
            }
        }
    }
}
