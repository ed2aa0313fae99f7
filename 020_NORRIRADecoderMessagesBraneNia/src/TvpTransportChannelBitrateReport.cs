namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.ComponentModel.Serialization;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using D = NORRIRA.Decoder.Messages.SharedUtility;
    using M = NORRIRA.Decoder.Messages.L3;
    using N = NORRIRA.Decoder.Messages.L3Eps;
    using O = NORRIRA.Decoder.Messages.Internal;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    [ParentMessage(450, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)20746)]
    [DisplayName("Trsp Ch Throughput")]
    public class TvpTransportChannelBitrateReport : TvpMessage
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement> m_contents;
        
        #region Constructors and Finalizers
        
        /// <summary>
        /// Identify that we have the right message and collect any data required.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpTransportChannelBitrateReport));
        }
        
        /// <summary>
        /// Create an instance of this message from the supplied data.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpTransportChannelBitrateReport(identity, data);
        }
        
        /// <summary>
        /// Initialise this message from the supplied data reference.
        /// </summary>
        protected TvpTransportChannelBitrateReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Accessor for property Contents
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement> Contents
        {
            get
            {
                if ((this.m_contents == null))
                {
                    this.m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(new System.Collections.Generic.List<ContentsElement>());
                }
                return this.m_contents;
            }
            internal set
            {
                this.m_contents = value;
            }
        }
        #endregion
        
        #region Base Class Overrides
        
        /// <summary>
        /// Decode this message from the supplied data reference.
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            System.Collections.Generic.List<ContentsElement> ListContents = new System.Collections.Generic.List<ContentsElement>();
            while ((0 < cursor.BitsLeft))
            {
                ContentsElement ElemContents = new ContentsElement();
                ElemContents.Decode(frame, cursor, context);
                ListContents.Add(ElemContents);
            }
            this.Contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(ListContents);
        }
        #endregion
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable()]
        public class ContentsElement
        {
            
            private byte m_iei;
            
            private byte m_ieiLength;
            
            private TagCollectionTime m_optionalCollectionTime;
            
            private TagTRCHINFO m_optionalTRCHINFO;
            
            private TagTRCHINFO_HSDPA m_optionalTRCHINFO_HSDPA;
            
            private TagEul m_optionalEul;
            
            private TagRachFach m_optionalRachFach;
            #region Public Properties
            
            /// <summary>
            /// Accessor for property Iei
            /// </summary>
            public byte Iei
            {
                get
                {
                    return this.m_iei;
                }
                internal set
                {
                    this.m_iei = value;
                }
            }
            
            /// <summary>
            /// Accessor for property IeiLength
            /// </summary>
            public byte IeiLength
            {
                get
                {
                    return this.m_ieiLength;
                }
                internal set
                {
                    this.m_ieiLength = value;
                }
            }
            
            /// <summary>
            /// Accessor for property OptionalCollectionTime
            /// </summary>
            public TagCollectionTime OptionalCollectionTime
            {
                get
                {
                    return this.m_optionalCollectionTime;
                }
                internal set
                {
                    this.m_optionalCollectionTime = value;
                }
            }
            
            /// <summary>
            /// Accessor for property OptionalTRCHINFO
            /// </summary>
            public TagTRCHINFO OptionalTRCHINFO
            {
                get
                {
                    return this.m_optionalTRCHINFO;
                }
                internal set
                {
                    this.m_optionalTRCHINFO = value;
                }
            }
            
            /// <summary>
            /// Accessor for property OptionalTRCHINFO_HSDPA
            /// </summary>
            public TagTRCHINFO_HSDPA OptionalTRCHINFO_HSDPA
            {
                get
                {
                    return this.m_optionalTRCHINFO_HSDPA;
                }
                internal set
                {
                    this.m_optionalTRCHINFO_HSDPA = value;
                }
            }
            
            /// <summary>
            /// Accessor for property OptionalEul
            /// </summary>
            public TagEul OptionalEul
            {
                get
                {
                    return this.m_optionalEul;
                }
                internal set
                {
                    this.m_optionalEul = value;
                }
            }
            
            /// <summary>
            /// Accessor for property OptionalRachFach
            /// </summary>
            public TagRachFach OptionalRachFach
            {
                get
                {
                    return this.m_optionalRachFach;
                }
                internal set
                {
                    this.m_optionalRachFach = value;
                }
            }
            #endregion
            
            /// <summary>
            /// Parse and decode a IE from the input data block.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (((((this.Iei < 1)) || ((this.Iei > 5)))))
                {
                    context.AddRangeFaultWarning("{0} SHOULD NOT take out of range value, Current Value is {1}", this.Iei, " for this IE, Reset Cursor to Normal End", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.IeiLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((this.Iei == 1))
                {
                    TagCollectionTime DecodedOptionalCollectionTime = new TagCollectionTime();
                    DecodedOptionalCollectionTime.Decode(frame, cursor, context, this.IeiLength);
                    this.OptionalCollectionTime = DecodedOptionalCollectionTime;
                }
                else if ((this.Iei == 2))
                {
                    TagTRCHINFO DecodedOptionalTRCHINFO = new TagTRCHINFO();
                    DecodedOptionalTRCHINFO.Decode(frame, cursor, context, this.IeiLength);
                    this.OptionalTRCHINFO = DecodedOptionalTRCHINFO;
                }
                else if ((this.Iei == 3))
                {
                    TagTRCHINFO_HSDPA DecodedOptionalTRCHINFO_HSDPA = new TagTRCHINFO_HSDPA();
                    DecodedOptionalTRCHINFO_HSDPA.Decode(frame, cursor, context, this.IeiLength);
                    this.OptionalTRCHINFO_HSDPA = DecodedOptionalTRCHINFO_HSDPA;
                }
                else if ((this.Iei == 4))
                {
                    TagEul DecodedOptionalEul = new TagEul();
                    DecodedOptionalEul.Decode(frame, cursor, context, this.IeiLength);
                    this.OptionalEul = DecodedOptionalEul;
                }
                else if ((this.Iei == 5))
                {
                    TagRachFach DecodedOptionalRachFach = new TagRachFach();
                    DecodedOptionalRachFach.Decode(frame, cursor, context, this.IeiLength);
                    this.OptionalRachFach = DecodedOptionalRachFach;
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable()]
            public class TagCollectionTime
            {
                
                private TagLongTime m_optionalLongTime;
                
                private TagShortTime m_optionalShortTime;
                #region Public Properties
                
                /// <summary>
                /// Accessor for property OptionalLongTime
                /// </summary>
                public TagLongTime OptionalLongTime
                {
                    get
                    {
                        return this.m_optionalLongTime;
                    }
                    internal set
                    {
                        this.m_optionalLongTime = value;
                    }
                }
                
                /// <summary>
                /// Accessor for property OptionalShortTime
                /// </summary>
                public TagShortTime OptionalShortTime
                {
                    get
                    {
                        return this.m_optionalShortTime;
                    }
                    internal set
                    {
                        this.m_optionalShortTime = value;
                    }
                }
                #endregion
                
                /// <summary>
                /// Parse and decode a IE from the input data block.
                /// </summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte IeiLength)
                {
                    if ((IeiLength > 2))
                    {
                        TagLongTime DecodedOptionalLongTime = new TagLongTime();
                        DecodedOptionalLongTime.Decode(frame, cursor, context);
                        this.OptionalLongTime = DecodedOptionalLongTime;
                    }
                    else
                    {
                        TagShortTime DecodedOptionalShortTime = new TagShortTime();
                        DecodedOptionalShortTime.Decode(frame, cursor, context);
                        this.OptionalShortTime = DecodedOptionalShortTime;
                    }
                }
                
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [System.Serializable()]
                public class TagLongTime
                {
                    
                    private uint m_time_L;
                    #region Public Properties
                    
                    /// <summary>
                    /// Accessor for property Time_L
                    /// </summary>
                    public uint Time_L
                    {
                        get
                        {
                            return this.m_time_L;
                        }
                        internal set
                        {
                            this.m_time_L = value;
                        }
                    }
                    #endregion
                    
                    /// <summary>
                    /// Parse and decode a IE from the input data block.
                    /// </summary>
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this.Time_L = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                    }
                }
                
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [System.Serializable()]
                public class TagShortTime
                {
                    
                    private ushort m_time_S;
                    #region Public Properties
                    
                    /// <summary>
                    /// Accessor for property Time_S
                    /// </summary>
                    public ushort Time_S
                    {
                        get
                        {
                            return this.m_time_S;
                        }
                        internal set
                        {
                            this.m_time_S = value;
                        }
                    }
                    #endregion
                    
                    /// <summary>
                    /// Parse and decode a IE from the input data block.
                    /// </summary>
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this.Time_S = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    }
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable()]
            public class TagTRCHINFO
            {
                
                private D::IeDummyIE m_transportChannelInfo;
                
                private TagFULL m_optionalFULL;
                
                private D::IeDummyIE m_optionalempty;
                #region Public Properties
                
                /// <summary>
                /// Accessor for property transportChannelInfo
                /// </summary>
                public D::IeDummyIE transportChannelInfo
                {
                    get
                    {
                        return this.m_transportChannelInfo;
                    }
                    internal set
                    {
                        this.m_transportChannelInfo = value;
                    }
                }
                
                /// <summary>
                /// Accessor for property OptionalFULL
                /// </summary>
                public TagFULL OptionalFULL
                {
                    get
                    {
                        return this.m_optionalFULL;
                    }
                    internal set
                    {
                        this.m_optionalFULL = value;
                    }
                }
                
                /// <summary>
                /// Accessor for property Optionalempty
                /// </summary>
                public D::IeDummyIE Optionalempty
                {
                    get
                    {
                        return this.m_optionalempty;
                    }
                    internal set
                    {
                        this.m_optionalempty = value;
                    }
                }
                #endregion
                
                /// <summary>
                /// Parse and decode a IE from the input data block.
                /// </summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte IeiLength)
                {
                    D::IeDummyIE DecodedtransportChannelInfo = new D::IeDummyIE();
                    DecodedtransportChannelInfo.Decode(frame, cursor, context);
                    this.transportChannelInfo = DecodedtransportChannelInfo;
                    if ((IeiLength > 0))
                    {
                        TagFULL DecodedOptionalFULL = new TagFULL();
                        DecodedOptionalFULL.Decode(frame, cursor, context);
                        this.OptionalFULL = DecodedOptionalFULL;
                    }
                    else
                    {
                        D::IeDummyIE Decodedempty = new D::IeDummyIE();
                        Decodedempty.Decode(frame, cursor, context);
                        this.Optionalempty = Decodedempty;
                    }
                }
                
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [System.Serializable()]
                public class TagFULL
                {
                    
                    private byte m_direction;
                    
                    private byte m_transportChannelId;
                    
                    private TagDL m_optionalDL;
                    
                    private TagUL m_optionalUL;
                    #region Public Properties
                    
                    /// <summary>
                    /// Accessor for property direction
                    /// </summary>
                    public byte direction
                    {
                        get
                        {
                            return this.m_direction;
                        }
                        internal set
                        {
                            this.m_direction = value;
                        }
                    }
                    
                    /// <summary>
                    /// Accessor for property transportChannelId
                    /// </summary>
                    public byte transportChannelId
                    {
                        get
                        {
                            return this.m_transportChannelId;
                        }
                        internal set
                        {
                            this.m_transportChannelId = value;
                        }
                    }
                    
                    /// <summary>
                    /// Accessor for property OptionalDL
                    /// </summary>
                    public TagDL OptionalDL
                    {
                        get
                        {
                            return this.m_optionalDL;
                        }
                        internal set
                        {
                            this.m_optionalDL = value;
                        }
                    }
                    
                    /// <summary>
                    /// Accessor for property OptionalUL
                    /// </summary>
                    public TagUL OptionalUL
                    {
                        get
                        {
                            return this.m_optionalUL;
                        }
                        internal set
                        {
                            this.m_optionalUL = value;
                        }
                    }
                    #endregion
                    
                    /// <summary>
                    /// Parse and decode a IE from the input data block.
                    /// </summary>
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this.direction = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        this.transportChannelId = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                        if ((this.direction == 0))
                        {
                            TagDL DecodedOptionalDL = new TagDL();
                            DecodedOptionalDL.Decode(frame, cursor, context);
                            this.OptionalDL = DecodedOptionalDL;
                        }
                        else
                        {
                            TagUL DecodedOptionalUL = new TagUL();
                            DecodedOptionalUL.Decode(frame, cursor, context);
                            this.OptionalUL = DecodedOptionalUL;
                        }
                    }
                    
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    [System.Serializable()]
                    public class TagDL
                    {
                        
                        private ushort m_rx_crcErrors;
                        
                        private ushort m_rx_blocks;
                        
                        private uint m_rx_bits;
                        #region Public Properties
                        
                        /// <summary>
                        /// Accessor for property rx_crcErrors
                        /// </summary>
                        public ushort rx_crcErrors
                        {
                            get
                            {
                                return this.m_rx_crcErrors;
                            }
                            internal set
                            {
                                this.m_rx_crcErrors = value;
                            }
                        }
                        
                        /// <summary>
                        /// Accessor for property rx_blocks
                        /// </summary>
                        public ushort rx_blocks
                        {
                            get
                            {
                                return this.m_rx_blocks;
                            }
                            internal set
                            {
                                this.m_rx_blocks = value;
                            }
                        }
                        
                        /// <summary>
                        /// Accessor for property rx_bits
                        /// </summary>
                        public uint rx_bits
                        {
                            get
                            {
                                return this.m_rx_bits;
                            }
                            internal set
                            {
                                this.m_rx_bits = value;
                            }
                        }
                        #endregion
                        
                        /// <summary>
                        /// Parse and decode a IE from the input data block.
                        /// </summary>
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            this.rx_crcErrors = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            this.rx_blocks = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            this.rx_bits = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                        }
                    }
                    
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    [System.Serializable()]
                    public class TagUL
                    {
                        
                        private ushort m_unused;
                        
                        private ushort m_tx_blocks;
                        
                        private uint m_tx_bits;
                        #region Public Properties
                        
                        /// <summary>
                        /// Accessor for property Unused
                        /// </summary>
                        public ushort Unused
                        {
                            get
                            {
                                return this.m_unused;
                            }
                            internal set
                            {
                                this.m_unused = value;
                            }
                        }
                        
                        /// <summary>
                        /// Accessor for property tx_blocks
                        /// </summary>
                        public ushort tx_blocks
                        {
                            get
                            {
                                return this.m_tx_blocks;
                            }
                            internal set
                            {
                                this.m_tx_blocks = value;
                            }
                        }
                        
                        /// <summary>
                        /// Accessor for property tx_bits
                        /// </summary>
                        public uint tx_bits
                        {
                            get
                            {
                                return this.m_tx_bits;
                            }
                            internal set
                            {
                                this.m_tx_bits = value;
                            }
                        }
                        #endregion
                        
                        /// <summary>
                        /// Parse and decode a IE from the input data block.
                        /// </summary>
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            this.Unused = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            this.tx_blocks = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            this.tx_bits = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                        }
                    }
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable()]
            public class TagTRCHINFO_HSDPA
            {
                
                private D::IeDummyIE m_transportChannelInfoHsdpa;
                
                private TagFULL_HSDPA m_optionalFULL_HSDPA;

                private D::IeDummyIE m_optionalempty;
                #region Public Properties
                
                /// <summary>
                /// Accessor for property transportChannelInfoHsdpa
                /// </summary>
                public D::IeDummyIE transportChannelInfoHsdpa
                {
                    get
                    {
                        return this.m_transportChannelInfoHsdpa;
                    }
                    internal set
                    {
                        this.m_transportChannelInfoHsdpa = value;
                    }
                }
                
                /// <summary>
                /// Accessor for property OptionalFULL_HSDPA
                /// </summary>
                public TagFULL_HSDPA OptionalFULL_HSDPA
                {
                    get
                    {
                        return this.m_optionalFULL_HSDPA;
                    }
                    internal set
                    {
                        this.m_optionalFULL_HSDPA = value;
                    }
                }
                
                /// <summary>
                /// Accessor for property Optionalempty
                /// </summary>
                public D::IeDummyIE Optionalempty
                {
                    get
                    {
                        return this.m_optionalempty;
                    }
                    internal set
                    {
                        this.m_optionalempty = value;
                    }
                }
                #endregion
                
                /// <summary>
                /// Parse and decode a IE from the input data block.
                /// </summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte IeiLength)
                {
                    D::IeDummyIE DecodedtransportChannelInfoHsdpa = new D::IeDummyIE();
                    DecodedtransportChannelInfoHsdpa.Decode(frame, cursor, context);
                    this.transportChannelInfoHsdpa = DecodedtransportChannelInfoHsdpa;
                    if ((IeiLength > 0))
                    {
                        TagFULL_HSDPA DecodedOptionalFULL_HSDPA = new TagFULL_HSDPA();
                        DecodedOptionalFULL_HSDPA.Decode(frame, cursor, context);
                        this.OptionalFULL_HSDPA = DecodedOptionalFULL_HSDPA;
                    }
                    else
                    {
                        D::IeDummyIE Decodedempty = new D::IeDummyIE();
                        Decodedempty.Decode(frame, cursor, context);
                        this.Optionalempty = Decodedempty;
                    }
                }
                
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [System.Serializable()]
                public class TagFULL_HSDPA
                {
                    
                    private byte m_MAChsQueueId;
                    
                    private ushort m_reseved;
                    
                    private ushort m_rx_blocks;
                    
                    private uint m_rx_bits;
                    #region Public Properties
                    
                    /// <summary>
                    /// Accessor for property MAChsQueueId
                    /// </summary>
                    public byte MAChsQueueId
                    {
                        get
                        {
                            return this.m_MAChsQueueId;
                        }
                        internal set
                        {
                            this.m_MAChsQueueId = value;
                        }
                    }
                    
                    /// <summary>
                    /// Accessor for property reseved
                    /// </summary>
                    public ushort reseved
                    {
                        get
                        {
                            return this.m_reseved;
                        }
                        internal set
                        {
                            this.m_reseved = value;
                        }
                    }
                    
                    /// <summary>
                    /// Accessor for property rx_blocks
                    /// </summary>
                    public ushort rx_blocks
                    {
                        get
                        {
                            return this.m_rx_blocks;
                        }
                        internal set
                        {
                            this.m_rx_blocks = value;
                        }
                    }
                    
                    /// <summary>
                    /// Accessor for property rx_bits
                    /// </summary>
                    public uint rx_bits
                    {
                        get
                        {
                            return this.m_rx_bits;
                        }
                        internal set
                        {
                            this.m_rx_bits = value;
                        }
                    }
                    #endregion
                    
                    /// <summary>
                    /// Parse and decode a IE from the input data block.
                    /// </summary>
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        cursor.Move(1);
                        this.MAChsQueueId = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                        this.reseved = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                        this.rx_blocks = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                        this.rx_bits = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                    }
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable()]
            public class TagEul
            {
                
                private D::IeDummyIE m_transportChannelInfoEul;
                
                private TagData m_optionalData;
                
                private System.Nullable<uint> m_optionalNoOfRetransmittedBits;
                #region Public Properties
                
                /// <summary>
                /// Accessor for property transportChannelInfoEul
                /// </summary>
                public D::IeDummyIE transportChannelInfoEul
                {
                    get
                    {
                        return this.m_transportChannelInfoEul;
                    }
                    internal set
                    {
                        this.m_transportChannelInfoEul = value;
                    }
                }
                
                /// <summary>
                /// Accessor for property OptionalData
                /// </summary>
                public TagData OptionalData
                {
                    get
                    {
                        return this.m_optionalData;
                    }
                    internal set
                    {
                        this.m_optionalData = value;
                    }
                }
                
                /// <summary>
                /// Accessor for property OptionalNoOfRetransmittedBits
                /// </summary>
                public System.Nullable<uint> OptionalNoOfRetransmittedBits
                {
                    get
                    {
                        return this.m_optionalNoOfRetransmittedBits;
                    }
                    internal set
                    {
                        this.m_optionalNoOfRetransmittedBits = value;
                    }
                }
                #endregion
                
                /// <summary>
                /// Parse and decode a IE from the input data block.
                /// </summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte IeiLength)
                {
                    D::IeDummyIE DecodedtransportChannelInfoEul = new D::IeDummyIE();
                    DecodedtransportChannelInfoEul.Decode(frame, cursor, context);
                    this.transportChannelInfoEul = DecodedtransportChannelInfoEul;
                    if ((IeiLength > 0))
                    {
                        TagData DecodedOptionalData = new TagData();
                        DecodedOptionalData.Decode(frame, cursor, context);
                        this.OptionalData = DecodedOptionalData;
                    }
                    if ((IeiLength > 9))
                    {
                        this.OptionalNoOfRetransmittedBits = new System.Nullable<uint>(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
                    }
                }
                
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [System.Serializable()]
                public class TagData
                {
                    
                    private byte m_queueId;
                    
                    private ushort m_noOfRetransmisions;
                    
                    private ushort m_noOfBlocks;
                    
                    private uint m_noOfBits;
                    #region Public Properties
                    
                    /// <summary>
                    /// Accessor for property QueueId
                    /// </summary>
                    public byte QueueId
                    {
                        get
                        {
                            return this.m_queueId;
                        }
                        internal set
                        {
                            this.m_queueId = value;
                        }
                    }
                    
                    /// <summary>
                    /// Accessor for property NoOfRetransmisions
                    /// </summary>
                    public ushort NoOfRetransmisions
                    {
                        get
                        {
                            return this.m_noOfRetransmisions;
                        }
                        internal set
                        {
                            this.m_noOfRetransmisions = value;
                        }
                    }
                    
                    /// <summary>
                    /// Accessor for property NoOfBlocks
                    /// </summary>
                    public ushort NoOfBlocks
                    {
                        get
                        {
                            return this.m_noOfBlocks;
                        }
                        internal set
                        {
                            this.m_noOfBlocks = value;
                        }
                    }
                    
                    /// <summary>
                    /// Accessor for property NoOfBits
                    /// </summary>
                    public uint NoOfBits
                    {
                        get
                        {
                            return this.m_noOfBits;
                        }
                        internal set
                        {
                            this.m_noOfBits = value;
                        }
                    }
                    #endregion
                    
                    /// <summary>
                    /// Parse and decode a IE from the input data block.
                    /// </summary>
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this.QueueId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        this.NoOfRetransmisions = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                        this.NoOfBlocks = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                        this.NoOfBits = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                    }
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable()]
            public class TagRachFach
            {
                
                private TagFULL m_optionalFULL;
                
                private D::IeDummyIE m_optionalempty;
                #region Public Properties
                
                /// <summary>
                /// Accessor for property OptionalFULL
                /// </summary>
                public TagFULL OptionalFULL
                {
                    get
                    {
                        return this.m_optionalFULL;
                    }
                    internal set
                    {
                        this.m_optionalFULL = value;
                    }
                }
                
                /// <summary>
                /// Accessor for property Optionalempty
                /// </summary>
                public D::IeDummyIE Optionalempty
                {
                    get
                    {
                        return this.m_optionalempty;
                    }
                    internal set
                    {
                        this.m_optionalempty = value;
                    }
                }
                #endregion
                
                /// <summary>
                /// Parse and decode a IE from the input data block.
                /// </summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte IeiLength)
                {
                    if ((IeiLength > 0))
                    {
                        TagFULL DecodedOptionalFULL = new TagFULL();
                        DecodedOptionalFULL.Decode(frame, cursor, context);
                        this.OptionalFULL = DecodedOptionalFULL;
                    }
                    else
                    {
                        D::IeDummyIE Decodedempty = new D::IeDummyIE();
                        Decodedempty.Decode(frame, cursor, context);
                        this.Optionalempty = Decodedempty;
                    }
                }
                
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [System.Serializable()]
                public class TagFULL
                {
                    
                    private byte m_direction;
                    
                    private byte m_transportChannelId;
                    
                    private TagDL m_optionalDL;
                    
                    private TagUL m_optionalUL;
                    #region Public Properties
                    
                    /// <summary>
                    /// Accessor for property direction
                    /// </summary>
                    public byte direction
                    {
                        get
                        {
                            return this.m_direction;
                        }
                        internal set
                        {
                            this.m_direction = value;
                        }
                    }
                    
                    /// <summary>
                    /// Accessor for property transportChannelId
                    /// </summary>
                    public byte transportChannelId
                    {
                        get
                        {
                            return this.m_transportChannelId;
                        }
                        internal set
                        {
                            this.m_transportChannelId = value;
                        }
                    }
                    
                    /// <summary>
                    /// Accessor for property OptionalDL
                    /// </summary>
                    public TagDL OptionalDL
                    {
                        get
                        {
                            return this.m_optionalDL;
                        }
                        internal set
                        {
                            this.m_optionalDL = value;
                        }
                    }
                    
                    /// <summary>
                    /// Accessor for property OptionalUL
                    /// </summary>
                    public TagUL OptionalUL
                    {
                        get
                        {
                            return this.m_optionalUL;
                        }
                        internal set
                        {
                            this.m_optionalUL = value;
                        }
                    }
                    #endregion
                    
                    /// <summary>
                    /// Parse and decode a IE from the input data block.
                    /// </summary>
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this.direction = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        this.transportChannelId = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                        if ((this.direction == 0))
                        {
                            TagDL DecodedOptionalDL = new TagDL();
                            DecodedOptionalDL.Decode(frame, cursor, context);
                            this.OptionalDL = DecodedOptionalDL;
                        }
                        else
                        {
                            TagUL DecodedOptionalUL = new TagUL();
                            DecodedOptionalUL.Decode(frame, cursor, context);
                            this.OptionalUL = DecodedOptionalUL;
                        }
                    }
                    
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    [System.Serializable()]
                    public class TagDL
                    {
                        
                        private ushort m_rx_crcErrors;
                        
                        private ushort m_rx_blocks;
                        
                        private uint m_rx_bits;
                        #region Public Properties
                        
                        /// <summary>
                        /// Accessor for property rx_crcErrors
                        /// </summary>
                        public ushort rx_crcErrors
                        {
                            get
                            {
                                return this.m_rx_crcErrors;
                            }
                            internal set
                            {
                                this.m_rx_crcErrors = value;
                            }
                        }
                        
                        /// <summary>
                        /// Accessor for property rx_blocks
                        /// </summary>
                        public ushort rx_blocks
                        {
                            get
                            {
                                return this.m_rx_blocks;
                            }
                            internal set
                            {
                                this.m_rx_blocks = value;
                            }
                        }
                        
                        /// <summary>
                        /// Accessor for property rx_bits
                        /// </summary>
                        public uint rx_bits
                        {
                            get
                            {
                                return this.m_rx_bits;
                            }
                            internal set
                            {
                                this.m_rx_bits = value;
                            }
                        }
                        #endregion
                        
                        /// <summary>
                        /// Parse and decode a IE from the input data block.
                        /// </summary>
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            this.rx_crcErrors = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            this.rx_blocks = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            this.rx_bits = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                        }
                    }
                    
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    [System.Serializable()]
                    public class TagUL
                    {
                        
                        private ushort m_unused;
                        
                        private ushort m_tx_blocks;
                        
                        private uint m_tx_bits;
                        #region Public Properties
                        
                        /// <summary>
                        /// Accessor for property Unused
                        /// </summary>
                        public ushort Unused
                        {
                            get
                            {
                                return this.m_unused;
                            }
                            internal set
                            {
                                this.m_unused = value;
                            }
                        }
                        
                        /// <summary>
                        /// Accessor for property tx_blocks
                        /// </summary>
                        public ushort tx_blocks
                        {
                            get
                            {
                                return this.m_tx_blocks;
                            }
                            internal set
                            {
                                this.m_tx_blocks = value;
                            }
                        }
                        
                        /// <summary>
                        /// Accessor for property tx_bits
                        /// </summary>
                        public uint tx_bits
                        {
                            get
                            {
                                return this.m_tx_bits;
                            }
                            internal set
                            {
                                this.m_tx_bits = value;
                            }
                        }
                        #endregion
                        
                        /// <summary>
                        /// Parse and decode a IE from the input data block.
                        /// </summary>
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            this.Unused = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            this.tx_blocks = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            this.tx_bits = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                        }
                    }
                }
            }
        }
    }
}
