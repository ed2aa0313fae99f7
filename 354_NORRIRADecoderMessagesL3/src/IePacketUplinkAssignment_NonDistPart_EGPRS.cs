namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Workflow.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    
    
    // IePacketUplinkAssignment_NonDistPart_EGPRS
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePacketUplinkAssignment_NonDistPart_EGPRS
    {
        
        private byte __msgEscape;
        public byte msgEscape
        {
            get
            {
                return __msgEscape;
            }
            internal set
            {
                __msgEscape = value;
            }
        }
        
        private TagMSGESC _OptionalMSGESC;
        public TagMSGESC OptionalMSGESC
        {
            get
            {
                return _OptionalMSGESC;
            }
            internal set
            {
                _OptionalMSGESC = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            msgEscape = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            if ((msgEscape == 0x0))
            {
                TagMSGESC tagMSGESC0;
                tagMSGESC0 = new TagMSGESC();
                tagMSGESC0.Decode(frame, cursor, context);
                OptionalMSGESC = tagMSGESC0;
            }
        }
        
        // IePacketUplinkAssignment_NonDistPart_EGPRS.TagMSGESC
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMSGESC
        {
            
            private IeTlli _OptionalContentionResolutionTlli;
            public IeTlli OptionalContentionResolutionTlli
            {
                get
                {
                    return _OptionalContentionResolutionTlli;
                }
                internal set
                {
                    _OptionalContentionResolutionTlli = value;
                }
            }
            
            private IeCompactReducedMobileAllocation _OptionalcompactReducedMA;
            public IeCompactReducedMobileAllocation OptionalcompactReducedMA
            {
                get
                {
                    return _OptionalcompactReducedMA;
                }
                internal set
                {
                    _OptionalcompactReducedMA = value;
                }
            }
            
            private IeEGPRSChannelCodingCommand _eccc;
            public IeEGPRSChannelCodingCommand eccc
            {
                get
                {
                    return _eccc;
                }
                internal set
                {
                    _eccc = value;
                }
            }
            
            private byte _RESEGMENT;
            public byte RESEGMENT
            {
                get
                {
                    return _RESEGMENT;
                }
                internal set
                {
                    _RESEGMENT = value;
                }
            }
            
            private IeEgprsWindowSize _egprsWindowSize;
            public IeEgprsWindowSize egprsWindowSize
            {
                get
                {
                    return _egprsWindowSize;
                }
                internal set
                {
                    _egprsWindowSize = value;
                }
            }
            
            private ReadOnlyCollection<byte> m_AccessTechnologiesRequest;
            public ReadOnlyCollection<byte> AccessTechnologiesRequest
            {
                get
                {
                    if ((m_AccessTechnologiesRequest == null))
                    {
                        m_AccessTechnologiesRequest = new ReadOnlyCollection<Byte>(new List<byte>());
                    }
                    return m_AccessTechnologiesRequest;
                }
                internal set
                {
                    ReadOnlyCollection<Byte> value1 = value;
                    m_AccessTechnologiesRequest = value1;
                }
            }
            
            private byte __ARAC_RETRANSMISSION_REQUEST;
            public byte ARAC_RETRANSMISSION_REQUEST
            {
                get
                {
                    return __ARAC_RETRANSMISSION_REQUEST;
                }
                internal set
                {
                    __ARAC_RETRANSMISSION_REQUEST = value;
                }
            }
            
            private byte _TlliBlockChannelCoding;
            public byte TlliBlockChannelCoding
            {
                get
                {
                    return _TlliBlockChannelCoding;
                }
                internal set
                {
                    _TlliBlockChannelCoding = value;
                }
            }
            
            private TagBEP _OptionalBEP;
            public TagBEP OptionalBEP
            {
                get
                {
                    return _OptionalBEP;
                }
                internal set
                {
                    _OptionalBEP = value;
                }
            }
            
            private IePacketTimingAdvance _pta;
            public IePacketTimingAdvance pta
            {
                get
                {
                    return _pta;
                }
                internal set
                {
                    _pta = value;
                }
            }
            
            private IePacketExtendedTimingAdvance _Optionalxta;
            public IePacketExtendedTimingAdvance Optionalxta
            {
                get
                {
                    return _Optionalxta;
                }
                internal set
                {
                    _Optionalxta = value;
                }
            }
            
            private IeFrequencyParameters _Optionalfp;
            public IeFrequencyParameters Optionalfp
            {
                get
                {
                    return _Optionalfp;
                }
                internal set
                {
                    _Optionalfp = value;
                }
            }
            
            private byte __flag;
            public byte flag
            {
                get
                {
                    return __flag;
                }
                internal set
                {
                    __flag = value;
                }
            }
            
            private TagEXT _OptionalEXT;
            public TagEXT OptionalEXT
            {
                get
                {
                    return _OptionalEXT;
                }
                internal set
                {
                    _OptionalEXT = value;
                }
            }
            
            private IePacketUplinkAssignment_DynamicAllocation _OptionalDynAlloc;
            public IePacketUplinkAssignment_DynamicAllocation OptionalDynAlloc
            {
                get
                {
                    return _OptionalDynAlloc;
                }
                internal set
                {
                    _OptionalDynAlloc = value;
                }
            }
            
            private IePacketUplinkAssignment_MultiBlockAllocation _OptionalMultiBlockAlloc;
            public IePacketUplinkAssignment_MultiBlockAllocation OptionalMultiBlockAlloc
            {
                get
                {
                    return _OptionalMultiBlockAlloc;
                }
                internal set
                {
                    _OptionalMultiBlockAlloc = value;
                }
            }
            
            private TagEXT2 _OptionalEXT2;
            public TagEXT2 OptionalEXT2
            {
                get
                {
                    return _OptionalEXT2;
                }
                internal set
                {
                    _OptionalEXT2 = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
                {
                    IeTlli ieTlli0;
                    ieTlli0 = new IeTlli();
                    ieTlli0.Decode(frame, cursor, context);
                    OptionalContentionResolutionTlli = ieTlli0;
                }
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
                {
                    IeCompactReducedMobileAllocation ieCompactReducedMobileAllocation0;
                    ieCompactReducedMobileAllocation0 = new IeCompactReducedMobileAllocation();
                    ieCompactReducedMobileAllocation0.Decode(frame, cursor, context);
                    OptionalcompactReducedMA = ieCompactReducedMobileAllocation0;
                }
                IeEGPRSChannelCodingCommand ieEGPRSChannelCodingCommand0;
                ieEGPRSChannelCodingCommand0 = new IeEGPRSChannelCodingCommand();
                ieEGPRSChannelCodingCommand0.Decode(frame, cursor, context);
                eccc = ieEGPRSChannelCodingCommand0;
                RESEGMENT = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                IeEgprsWindowSize ieEgprsWindowSize0;
                ieEgprsWindowSize0 = new IeEgprsWindowSize();
                ieEgprsWindowSize0.Decode(frame, cursor, context);
                egprsWindowSize = ieEgprsWindowSize0;
                List<byte> Array1;
                Array1 = new List<byte>(16);
                int i1;
                for (i1 = 0; (i1 < 16); i1 = (i1 + 1))
                {
                    if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
                    {
                        Array1.Add((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                        continue;
                    }
                    break;
                }
                AccessTechnologiesRequest = new ReadOnlyCollection<byte>(Array1);
                ARAC_RETRANSMISSION_REQUEST = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                TlliBlockChannelCoding = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
                {
                    TagBEP tagBEP0;
                    tagBEP0 = new TagBEP();
                    tagBEP0.Decode(frame, cursor, context);
                    OptionalBEP = tagBEP0;
                }
                IePacketTimingAdvance iePacketTimingAdvance0;
                iePacketTimingAdvance0 = new IePacketTimingAdvance();
                iePacketTimingAdvance0.Decode(frame, cursor, context);
                pta = iePacketTimingAdvance0;
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
                {
                    IePacketExtendedTimingAdvance iePacketExtendedTimingAdvance0;
                    iePacketExtendedTimingAdvance0 = new IePacketExtendedTimingAdvance();
                    iePacketExtendedTimingAdvance0.Decode(frame, cursor, context);
                    Optionalxta = iePacketExtendedTimingAdvance0;
                }
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
                {
                    IeFrequencyParameters ieFrequencyParameters0;
                    ieFrequencyParameters0 = new IeFrequencyParameters();
                    ieFrequencyParameters0.Decode(frame, cursor, context);
                    Optionalfp = ieFrequencyParameters0;
                }
                flag = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                switch (flag)
                {
                    case (byte)(0x0):
                        {
                            TagEXT tagEXT0;
                            tagEXT0 = new TagEXT();
                            tagEXT0.Decode(frame, cursor, context);
                            OptionalEXT = tagEXT0;
                            break;
                        }
                    case (byte)(0x1):
                        {
                            IePacketUplinkAssignment_DynamicAllocation iePacketUplinkAssignment_DynamicAllocation0;
                            iePacketUplinkAssignment_DynamicAllocation0 = new IePacketUplinkAssignment_DynamicAllocation();
                            iePacketUplinkAssignment_DynamicAllocation0.Decode(frame, cursor, context);
                            OptionalDynAlloc = iePacketUplinkAssignment_DynamicAllocation0;
                            break;
                        }
                    case (byte)(0x2):
                        {
                            IePacketUplinkAssignment_MultiBlockAllocation iePacketUplinkAssignment_MultiBlockAllocation0;
                            iePacketUplinkAssignment_MultiBlockAllocation0 = new IePacketUplinkAssignment_MultiBlockAllocation();
                            iePacketUplinkAssignment_MultiBlockAllocation0.Decode(frame, cursor, context);
                            OptionalMultiBlockAlloc = iePacketUplinkAssignment_MultiBlockAllocation0;
                            break;
                        }
                }
                if ((cursor.BitsLeft > 0))
                {
                    TagEXT2 tagEXT20;
                    tagEXT20 = new TagEXT2();
                    tagEXT20.Decode(frame, cursor, context);
                    OptionalEXT2 = tagEXT20;
                }
            }
            
            // IePacketUplinkAssignment_NonDistPart_EGPRS.TagMSGESC.TagBEP
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagBEP
            {
                
                private byte __BEP_PERIOD2;
                public byte BEP_PERIOD2
                {
                    get
                    {
                        return __BEP_PERIOD2;
                    }
                    internal set
                    {
                        __BEP_PERIOD2 = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    BEP_PERIOD2 = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                }
            }
            
            // IePacketUplinkAssignment_NonDistPart_EGPRS.TagMSGESC.TagEXT
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagEXT
            {
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }
            }
            
            // IePacketUplinkAssignment_NonDistPart_EGPRS.TagMSGESC.TagEXT2
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagEXT2
            {
                
                private TagR5 _OptionalR5;
                public TagR5 OptionalR5
                {
                    get
                    {
                        return _OptionalR5;
                    }
                    internal set
                    {
                        _OptionalR5 = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
                    {
                        TagR5 tagR50;
                        tagR50 = new TagR5();
                        tagR50.Decode(frame, cursor, context);
                        OptionalR5 = tagR50;
                    }
                }
                
                // IePacketUplinkAssignment_NonDistPart_EGPRS.TagMSGESC.TagEXT2.TagR5
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagR5
                {
                    
                    private TagRNTI _OptionalRNTI;
                    public TagRNTI OptionalRNTI
                    {
                        get
                        {
                            return _OptionalRNTI;
                        }
                        internal set
                        {
                            _OptionalRNTI = value;
                        }
                    }
                    
                    private TagRBID _OptionalRBID;
                    public TagRBID OptionalRBID
                    {
                        get
                        {
                            return _OptionalRBID;
                        }
                        internal set
                        {
                            _OptionalRBID = value;
                        }
                    }
                    
                    private TagEXT3 _OptionalEXT3;
                    public TagEXT3 OptionalEXT3
                    {
                        get
                        {
                            return _OptionalEXT3;
                        }
                        internal set
                        {
                            _OptionalEXT3 = value;
                        }
                    }
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
                        {
                            TagRNTI tagRNTI0;
                            tagRNTI0 = new TagRNTI();
                            tagRNTI0.Decode(frame, cursor, context);
                            OptionalRNTI = tagRNTI0;
                        }
                        if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
                        {
                            TagRBID tagRBID0;
                            tagRBID0 = new TagRBID();
                            tagRBID0.Decode(frame, cursor, context);
                            OptionalRBID = tagRBID0;
                        }
                        if ((cursor.BitsLeft > 0))
                        {
                            TagEXT3 tagEXT30;
                            tagEXT30 = new TagEXT3();
                            tagEXT30.Decode(frame, cursor, context);
                            OptionalEXT3 = tagEXT30;
                        }
                    }
                    
                    // IePacketUplinkAssignment_NonDistPart_EGPRS.TagMSGESC.TagEXT2.TagR5.TagRNTI
                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagRNTI
                    {
                        
                        private byte __G_RNTIextension;
                        public byte G_RNTIextension
                        {
                            get
                            {
                                return __G_RNTIextension;
                            }
                            internal set
                            {
                                __G_RNTIextension = value;
                            }
                        }
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            G_RNTIextension = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                        }
                    }
                    
                    // IePacketUplinkAssignment_NonDistPart_EGPRS.TagMSGESC.TagEXT2.TagR5.TagRBID
                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagRBID
                    {
                        
                        private byte _RBId;
                        public byte RBId
                        {
                            get
                            {
                                return _RBId;
                            }
                            internal set
                            {
                                _RBId = value;
                            }
                        }
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            RBId = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
                        }
                    }
                    
                    // IePacketUplinkAssignment_NonDistPart_EGPRS.TagMSGESC.TagEXT2.TagR5.TagEXT3
                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagEXT3
                    {
                        
                        private TagR6 _OptionalR6;
                        public TagR6 OptionalR6
                        {
                            get
                            {
                                return _OptionalR6;
                            }
                            internal set
                            {
                                _OptionalR6 = value;
                            }
                        }
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
                            {
                                TagR6 tagR60;
                                tagR60 = new TagR6();
                                tagR60.Decode(frame, cursor, context);
                                OptionalR6 = tagR60;
                            }
                        }
                        
                        // IePacketUplinkAssignment_NonDistPart_EGPRS.TagMSGESC.TagEXT2.TagR5.TagEXT3.TagR6
                        [Serializable()]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagR6
                        {
                            
                            private IePfi _Optionalpfi;
                            public IePfi Optionalpfi
                            {
                                get
                                {
                                    return _Optionalpfi;
                                }
                                internal set
                                {
                                    _Optionalpfi = value;
                                }
                            }
                            
                            private TagRLC _OptionalRLC;
                            public TagRLC OptionalRLC
                            {
                                get
                                {
                                    return _OptionalRLC;
                                }
                                internal set
                                {
                                    _OptionalRLC = value;
                                }
                            }
                            
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
                                {
                                    IePfi iePfi0;
                                    iePfi0 = new IePfi();
                                    iePfi0.Decode(frame, cursor, context);
                                    Optionalpfi = iePfi0;
                                }
                                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
                                {
                                    TagRLC tagRLC0;
                                    tagRLC0 = new TagRLC();
                                    tagRLC0.Decode(frame, cursor, context);
                                    OptionalRLC = tagRLC0;
                                }
                            }
                            
                            // IePacketUplinkAssignment_NonDistPart_EGPRS.TagMSGESC.TagEXT2.TagR5.TagEXT3.TagR6.TagRLC
                            [Serializable()]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagRLC
                            {
                                
                                private byte __RLC_MODE;
                                public byte RLC_MODE
                                {
                                    get
                                    {
                                        return __RLC_MODE;
                                    }
                                    internal set
                                    {
                                        __RLC_MODE = value;
                                    }
                                }
                                
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                {
                                    RLC_MODE = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
