namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    /// <summary>
    /// Represents a calling or called party subaddress.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeSubAdress
    {
        private ReadOnlyCollection<byte> m_cHARi_ARRAY;
        private byte m_EXTENSION_BIT;
        private byte m_SUBADDRESS_TYPE;
        private byte m_ODD_slash_EVEN_INDICATOR;
        private byte m_RESERVED;
        
        /// <summary>
        /// Gets the EXTENSION_BIT value.
        /// </summary>
        public byte EXTENSION_BIT
        {
            get
            {
                return m_EXTENSION_BIT;
            }

            internal set
            {
                m_EXTENSION_BIT = value;
            }
        }
        
        /// <summary>
        /// Gets the SUBADDRESS_TYPE value.
        /// </summary>
        public byte SUBADDRESS_TYPE
        {
            get
            {
                return m_SUBADDRESS_TYPE;
            }

            internal set
            {
                m_SUBADDRESS_TYPE = value;
            }
        }
        
        /// <summary>
        /// Gets the ODD_slash_EVEN_INDICATOR value.
        /// </summary>
        public byte ODD_slash_EVEN_INDICATOR
        {
            get
            {
                return m_ODD_slash_EVEN_INDICATOR;
            }

            internal set
            {
                m_ODD_slash_EVEN_INDICATOR = value;
            }
        }
        
        /// <summary>
        /// Gets the RESERVED value.
        /// </summary>
        public byte RESERVED
        {
            get
            {
                return m_RESERVED;
            }

            internal set
            {
                m_RESERVED = value;
            }
        }
        
        /// <summary>
        /// Gets the CHARi_ARRAY value.
        /// </summary>
        public ReadOnlyCollection<byte> CHARi_ARRAY
        {
            get
            {
                if (m_cHARi_ARRAY == null)
                {
                    m_cHARi_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return m_cHARi_ARRAY;
            }

            internal set
            {
                m_cHARi_ARRAY = value;
            }
        }
        
        /// <inheritdoc />
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
        {
            this.EXTENSION_BIT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.SUBADDRESS_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.ODD_slash_EVEN_INDICATOR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            List<byte> m_CHARi_ARRAY = new List<byte>((RECORD_LEN - 1 > 0xFF) ? 0xFF : RECORD_LEN - 1);
            for (int i = 0; i < RECORD_LEN - 1; i++)
            {
                m_CHARi_ARRAY.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }

            CHARi_ARRAY = new ReadOnlyCollection<byte>(m_CHARi_ARRAY);
        }
    }
}
