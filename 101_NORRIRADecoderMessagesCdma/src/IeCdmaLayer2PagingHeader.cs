namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the sequence of Layer 2 header fields for a single frame of the Paging Channel.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeCdmaLayer2PagingHeader
    {
        private IeCdmaLayer2_ArqFields_DL m_arq;            
        private IeCdmaLayer2_AddressingFields_DL_Other m_addr;            
        private TagRevA m_OptionalRevA;
        
        /// <summary>
        /// Gets the arq value.
        /// </summary>
        public IeCdmaLayer2_ArqFields_DL arq
        {
            get
            {
                return m_arq;
            }

            internal set
            {
                m_arq = value;
            }
        }
        
        /// <summary>
        /// Gets the addr value.
        /// </summary>
        public IeCdmaLayer2_AddressingFields_DL_Other addr
        {
            get
            {
                return m_addr;
            }

            internal set
            {
                m_addr = value;
            }
        }
        
        /// <summary>
        /// Gets the OptionalRevA value.
        /// </summary>
        public TagRevA OptionalRevA
        {
            get
            {
                return m_OptionalRevA;
            }

            internal set
            {
                m_OptionalRevA = value;
            }
        }
        
        /// <inheritdoc />
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeCdmaLayer2_ArqFields_DL arq = new IeCdmaLayer2_ArqFields_DL();
            arq.Decode(frame, cursor, context);
            this.arq = arq;
            IeCdmaLayer2_AddressingFields_DL_Other addr = new IeCdmaLayer2_AddressingFields_DL_Other();
            addr.Decode(frame, cursor, context);
            this.addr = addr;
            if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
            {
                TagRevA OptionalRevA = new TagRevA();
                OptionalRevA.Decode(frame, cursor, context);
                this.OptionalRevA = OptionalRevA;
            }
        }

        /// <summary>
        /// Defines the TagRevA type.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagRevA
        {
            private byte m_ENC_FIELDS_INCL;
            private TagINCL_ENC_FIELDS_INCL m_OptionalINCL_ENC_FIELDS_INCL;
            
            /// <summary>
            /// Gets the ENC_FIELDS_INCL value.
            /// </summary>
            public byte ENC_FIELDS_INCL
            {
                get
                {
                    return m_ENC_FIELDS_INCL;
                }

                internal set
                {
                    m_ENC_FIELDS_INCL = value;
                }
            }
            
            /// <summary>
            /// Gets the OptionalINCL_ENC_FIELDS_INCL value.
            /// </summary>
            public TagINCL_ENC_FIELDS_INCL OptionalINCL_ENC_FIELDS_INCL
            {
                get
                {
                    return m_OptionalINCL_ENC_FIELDS_INCL;
                }

                internal set
                {
                    m_OptionalINCL_ENC_FIELDS_INCL = value;
                }
            }
            
            /// <inheritdoc />
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.ENC_FIELDS_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (ENC_FIELDS_INCL == 1)
                {
                    TagINCL_ENC_FIELDS_INCL OptionalINCL_ENC_FIELDS_INCL = new TagINCL_ENC_FIELDS_INCL();
                    OptionalINCL_ENC_FIELDS_INCL.Decode(frame, cursor, context);
                    this.OptionalINCL_ENC_FIELDS_INCL = OptionalINCL_ENC_FIELDS_INCL;
                }
            }

            /// <summary>
            /// Defines the TagINCL_ENC_FIELDS_INCL type.
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagINCL_ENC_FIELDS_INCL
            {
                private byte m_SDU_ENCRYPT_MODE;
                private byte m_ENC_SEQ;
                
                /// <summary>
                /// Gets the SDU_ENCRYPT_MODE value.
                /// </summary>
                public byte SDU_ENCRYPT_MODE
                {
                    get
                    {
                        return m_SDU_ENCRYPT_MODE;
                    }

                    internal set
                    {
                        m_SDU_ENCRYPT_MODE = value;
                    }
                }
                
                /// <summary>
                /// Gets the ENC_SEQ value.
                /// </summary>
                public byte ENC_SEQ
                {
                    get
                    {
                        return m_ENC_SEQ;
                    }

                    internal set
                    {
                        m_ENC_SEQ = value;
                    }
                }
                
                /// <inheritdoc />
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.SDU_ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    this.ENC_SEQ = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
        }
    }
}
