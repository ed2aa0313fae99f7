namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the sequence of Layer 2 header fields for a single frame of a Forward Traffic Channel.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeCdmaLayer2Header_FTCH
    {
        private IeCdmaLayer2_FTCH_ArqFields m_arq;            
        private byte m_ENCRYPTION;
        private TagINCL_ExtendedEncryptionFields m_OptionalINCL_ExtendedEncryptionFields;
        
        /// <summary>
        /// Gets the arq value.
        /// </summary>
        public IeCdmaLayer2_FTCH_ArqFields arq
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
        /// Gets the ENCRYPTION value.
        /// </summary>
        public byte ENCRYPTION
        {
            get
            {
                return m_ENCRYPTION;
            }

            internal set
            {
                m_ENCRYPTION = value;
            }
        }
        
        /// <summary>
        /// Gets the OptionalINCL_ExtendedEncryptionFields value.
        /// </summary>
        public TagINCL_ExtendedEncryptionFields OptionalINCL_ExtendedEncryptionFields
        {
            get
            {
                return m_OptionalINCL_ExtendedEncryptionFields;
            }

            internal set
            {
                m_OptionalINCL_ExtendedEncryptionFields = value;
            }
        }
        
        /// <inheritdoc />
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeCdmaLayer2_FTCH_ArqFields arq = new IeCdmaLayer2_FTCH_ArqFields();
            arq.Decode(frame, cursor, context);
            this.arq = arq;
            this.ENCRYPTION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if ((context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7) && (ENCRYPTION == 3))
            {
                TagINCL_ExtendedEncryptionFields OptionalINCL_ExtendedEncryptionFields = new TagINCL_ExtendedEncryptionFields();
                OptionalINCL_ExtendedEncryptionFields.Decode(frame, cursor, context);
                this.OptionalINCL_ExtendedEncryptionFields = OptionalINCL_ExtendedEncryptionFields;
            }
        }

        /// <summary>
        /// Defines the TagINCL_ExtendedEncryptionFields type.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagINCL_ExtendedEncryptionFields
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
