namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;    
    
    
    // Generated from: composite185_FTCH_InTraffic_SystemParameter_m07p05L
    [ParentMessage(7, typeof(Layer3FtchMessage))]
    [DisplayName("In Traffic System Parameters")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Message(MessageIdentity.CdmaClass13Ftch05L)]
    public class FtchInTrafficSystemParameters : Layer3FtchMessage
    {
        #region Decode methods
        /// <summary>
        /// Decoder Method for 'composite185_FTCH_InTraffic_SystemParameter_m07p05L'.
        /// It decodes the sequence of messages and IE groups in the
        /// same order that they are given in the standard.
        /// </summary>
        /// <param name="frame">Current frame</param>
        /// <param name="cursor">The cursor on the current frame</param>
        /// <param name="context">The current decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try
            {
                // Field: layer2Block
                IeConditionalCdmaLayer2Header_FTCH var_layer2Block = new IeConditionalCdmaLayer2Header_FTCH();
                var_layer2Block.Decode(frame, cursor, context);
                this.layer2Block = var_layer2Block;
                
                // Field: SID
                this.SID = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                
                // Field: NID
                this.NID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                
                // Field: SRCH_WIN_A
                this.SRCH_WIN_A = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                
                // Field: SRCH_WIN_N
                this.SRCH_WIN_N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                
                // Field: SRCH_WIN_R
                this.SRCH_WIN_R = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                
                // Field: T_ADD
                this.T_ADD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                
                // Field: T_DROP
                this.T_DROP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                
                // Field: T_COMP
                this.T_COMP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                
                // Field: T_TDROP
                this.T_TDROP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                
                // Field: NGHBR_MAX_AGE
                this.NGHBR_MAX_AGE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                
                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) == 3)
                {
                    TagIS_95A var_OptionalIS_95A = new TagIS_95A();
                    var_OptionalIS_95A.Decode(frame, cursor, context);
                    this.OptionalIS_95A = var_OptionalIS_95A;
                }
                else
                {
                    // Field: OptionalLaterThanIS_95A
                    TagLaterThanIS_95A var_OptionalLaterThanIS_95A = new TagLaterThanIS_95A();
                    var_OptionalLaterThanIS_95A.Decode(frame, cursor, context);
                    this.OptionalLaterThanIS_95A = var_OptionalLaterThanIS_95A;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            
            // Field: CRC
            IeConditionalCrc16Bits var_CRC = new IeConditionalCrc16Bits();
            var_CRC.Decode(frame, cursor, context);
            this.CRC = var_CRC;
        }
        #endregion
        
        #region Identification methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchInTrafficSystemParameters));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchInTrafficSystemParameters(identity, data);
        }
        
        protected FtchInTrafficSystemParameters(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        #endregion
        
        #region Message elements
        /// <summary>
        /// Layer2 Block
        /// </summary>
        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// SID
        /// </summary>
        public UInt16 SID
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// NID
        /// </summary>
        public UInt16 NID
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// SRCH_WIN_A
        /// </summary>
        public byte SRCH_WIN_A
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// SRCH_WIN_N
        /// </summary>
        public byte SRCH_WIN_N
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// SRCH_WIN_R
        /// </summary>
        public byte SRCH_WIN_R
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// T_ADD
        /// </summary>
        public byte T_ADD
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// T_DROP
        /// </summary>
        public byte T_DROP
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// T_COMP
        /// </summary>
        public byte T_COMP
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// T_TDROP
        /// </summary>
        public byte T_TDROP
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// NGHBR_MAX_AGE
        /// </summary>
        public byte NGHBR_MAX_AGE
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Optional IS_95A
        /// </summary>
        public TagIS_95A OptionalIS_95A
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Optional LaterThanIS_95A
        /// </summary>
        public TagLaterThanIS_95A OptionalLaterThanIS_95A
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// CRC
        /// </summary>
        public IeConditionalCrc16Bits CRC
        {
            get;
            internal set;
        }
        #endregion
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagIS_95A
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(4);
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLaterThanIS_95A
        {
            #region Decode methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Field: P_REV
                this.P_REV = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                // Field: SOFT_SLOPE
                this.SOFT_SLOPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                
                // Field: ADD_INTERCEPT
                this.ADD_INTERCEPT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                
                // Field: DROP_INTERCEPT
                this.DROP_INTERCEPT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                
                // Field: PACKET_ZONE_ID
                this.PACKET_ZONE_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                // Field: EXTENSION
                this.EXTENSION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (EXTENSION == 1)
                {
                    // Field: OptionalINCL_EXTENSION
                    TagINCL_EXTENSION var_OptionalINCL_EXTENSION = new TagINCL_EXTENSION();
                    var_OptionalINCL_EXTENSION.Decode(frame, cursor, context);
                    this.OptionalINCL_EXTENSION = var_OptionalINCL_EXTENSION;
                }
                
                // Field: T_SLOTTED_INCL
                this.T_SLOTTED_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (T_SLOTTED_INCL == 1)
                {
                    // Field: OptionalINCL_T_SLOTTED_INCL
                    TagINCL_T_SLOTTED_INCL var_OptionalINCL_T_SLOTTED_INCL = new TagINCL_T_SLOTTED_INCL();
                    var_OptionalINCL_T_SLOTTED_INCL.Decode(frame, cursor, context);
                    this.OptionalINCL_T_SLOTTED_INCL = var_OptionalINCL_T_SLOTTED_INCL;
                }
                
                if ((cursor.BitsLeft >= 2) && (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7))
                {
                    // Field: OptionalRevA
                    TagRevA var_OptionalRevA = new TagRevA();
                    var_OptionalRevA.Decode(frame, cursor, context);
                    this.OptionalRevA = var_OptionalRevA;
                }
            }
            #endregion
            
            #region Message elements, phase two
            /// <summary>
            /// P_REV
            /// </summary>
            public byte P_REV
            {
                get;
                internal set;
            }
            
            /// <summary>
            /// SOFT_SLOPE
            /// </summary>
            public byte SOFT_SLOPE
            {
                get;
                internal set;
            }
            
            /// <summary>
            /// ADD_INTERCEPT
            /// </summary>
            public byte ADD_INTERCEPT
            {
                get;
                internal set;
            }
            
            /// <summary>
            /// DROP_INTERCEPT
            /// </summary>
            public byte DROP_INTERCEPT
            {
                get;
                internal set;
            }
            
            /// <summary>
            /// PACKET_ZONE_ID
            /// </summary>
            public byte PACKET_ZONE_ID
            {
                get;
                internal set;
            }
            
            /// <summary>
            /// EXTENSION
            /// </summary>
            public byte EXTENSION
            {
                get;
                internal set;
            }
            
            /// <summary>
            /// Optional INCL_EXTENSION
            /// </summary>
            public TagINCL_EXTENSION OptionalINCL_EXTENSION
            {
                get;
                internal set;
            }
            
            /// <summary>
            /// T_SLOTTED_INCL
            /// </summary>
            public byte T_SLOTTED_INCL
            {
                get;
                internal set;
            }
            
            /// <summary>
            /// Optional INCL_T_SLOTTED_INCL
            /// </summary>
            public TagINCL_T_SLOTTED_INCL OptionalINCL_T_SLOTTED_INCL
            {
                get;
                internal set;
            }
            
            /// <summary>
            /// Optional RevA
            /// </summary>
            public TagRevA OptionalRevA
            {
                get;
                internal set;
            }
            #endregion
            
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_EXTENSION
            {
                #region Decode methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Field: T_MULCHAN
                    this.T_MULCHAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    
                    // Field: BEGIN_PREAMBLE
                    this.BEGIN_PREAMBLE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    
                    // Field: RESUME_PREAMBLE
                    this.RESUME_PREAMBLE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
                #endregion
                
                #region Message elements, phase two
                /// <summary>
                /// T_MULCHAN
                /// </summary>
                public byte T_MULCHAN
                {
                    get;
                    internal set;
                }
                
                /// <summary>
                /// BEGIN_PREAMBLE
                /// </summary>
                public byte BEGIN_PREAMBLE
                {
                    get;
                    internal set;
                }
                
                /// <summary>
                /// RESUME_PREAMBLE
                /// </summary>
                public byte RESUME_PREAMBLE
                {
                    get;
                    internal set;
                }
                #endregion
            }
            
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_T_SLOTTED_INCL
            {
                #region Decode methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Field: T_SLOTTED
                    this.T_SLOTTED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                #endregion
                
                #region Message elements, phase two
                /// <summary>
                /// T_SLOTTED
                /// </summary>
                public byte T_SLOTTED
                {
                    get;
                    internal set;
                }
                #endregion
            }
            
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagRevA
            {
                #region Decode methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Field: ENC_SUPPORTED
                    this.ENC_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (ENC_SUPPORTED == 1)
                    {
                        // Field: OptionalINCL_ENC_SUPPORTED
                        TagINCL_ENC_SUPPORTED var_OptionalINCL_ENC_SUPPORTED = new TagINCL_ENC_SUPPORTED();
                        var_OptionalINCL_ENC_SUPPORTED.Decode(frame, cursor, context);
                        this.OptionalINCL_ENC_SUPPORTED = var_OptionalINCL_ENC_SUPPORTED;
                    }
                    
                    // Field: CS_SUPPORTED
                    this.CS_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                #endregion
                
                #region Message elements, phase two
                /// <summary>
                /// ENC_SUPPORTED
                /// </summary>
                public byte ENC_SUPPORTED
                {
                    get;
                    internal set;
                }
                
                /// <summary>
                /// Optional INCL_ENC_SUPPORTED
                /// </summary>
                public TagINCL_ENC_SUPPORTED OptionalINCL_ENC_SUPPORTED
                {
                    get;
                    internal set;
                }
                
                /// <summary>
                /// CS_SUPPORTED
                /// </summary>
                public byte CS_SUPPORTED
                {
                    get;
                    internal set;
                }
                #endregion
                
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_ENC_SUPPORTED
                {
                    #region Decode methods
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        // Field: SIG_ENCRYPT_SUP
                        IeSIG_ENCRYPT_SUP var_SIG_ENCRYPT_SUP = new IeSIG_ENCRYPT_SUP();
                        var_SIG_ENCRYPT_SUP.Decode(frame, cursor, context);
                        this.SIG_ENCRYPT_SUP = var_SIG_ENCRYPT_SUP;
                        
                        // Field: UI_ENCRYPT_SUP
                        IeUI_ENCRYPT_SUP var_UI_ENCRYPT_SUP = new IeUI_ENCRYPT_SUP();
                        var_UI_ENCRYPT_SUP.Decode(frame, cursor, context);
                        this.UI_ENCRYPT_SUP = var_UI_ENCRYPT_SUP;
                    }
                    #endregion
                    
                    #region Message elements, phase two
                    /// <summary>
                    /// SIG_ENCRYPT_SUP
                    /// </summary>
                    public IeSIG_ENCRYPT_SUP SIG_ENCRYPT_SUP
                    {
                        get;
                        internal set;
                    }
                    
                    /// <summary>
                    /// UI_ENCRYPT_SUP
                    /// </summary>
                    public IeUI_ENCRYPT_SUP UI_ENCRYPT_SUP
                    {
                        get;
                        internal set;
                    }
                    #endregion
                }
            }
        }
    }
}
