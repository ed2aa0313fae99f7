namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeAGC_INFO
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeAGC_INFO
    {
        #region Data Members
        private byte m_pA_RANGE;
        private byte m_tX_ON;
        private byte m_tX_AGC_ACCUM_FROZEN;
        private byte m_pA_ON;
        private byte m_lNA_RANGE_VAL_CHAIN1;
        private byte m_lNA_RANGE_VAL_CHAIN0;
        private byte m_rX_CARR1_CHAIN1_status;
        private byte m_rX_CARR1_CHAIN0_status;
        private byte m_rX_CARR0_CHAIN1_status;
        private byte m_rX_CARR0_CHAIN0_status;
        private byte m_rxC0Ch0_placeholder;
        private byte m_rxC0Ch1_placeholder;
        private byte m_rxC1Ch0_placeholder;
        private byte m_rxC1Ch1_placeholder;
        #endregion

        #region Public Properties

        public byte PA_RANGE
        {
            get 
            {
                return m_pA_RANGE;
            }
            internal set 
            {
                m_pA_RANGE = value; 
            }
        }

        public byte TX_ON
        {
            get
            {
                return m_tX_ON;
            }
            internal set
            {
                m_tX_ON = value;
            }
        }

        public byte TX_AGC_ACCUM_FROZEN
        {
            get
            {
                return m_tX_AGC_ACCUM_FROZEN;
            }
            internal set
            {
                m_tX_AGC_ACCUM_FROZEN = value;
            }
        }

        public byte PA_ON
        {
            get
            {
                return m_pA_ON;
            }
            internal set
            {
                m_pA_ON = value;
            }
        }
        
        public byte LNA_RANGE_VAL_CHAIN1
        {
            get
            {
                return m_lNA_RANGE_VAL_CHAIN1;
            }
            internal set
            {
                m_lNA_RANGE_VAL_CHAIN1 = value;
            }
        }
        
        public byte LNA_RANGE_VAL_CHAIN0
        {
            get
            {
                return m_lNA_RANGE_VAL_CHAIN0;
            }
            internal set
            {
                m_lNA_RANGE_VAL_CHAIN0 = value;
            }
        }
        
        public byte RX_CARR1_CHAIN1_status
        {
            get
            {
                return m_rX_CARR1_CHAIN1_status;
            }
            internal set
            {
                m_rX_CARR1_CHAIN1_status = value;
            }
        }
        
        public byte RX_CARR1_CHAIN0_status
        {
            get
            {
                return m_rX_CARR1_CHAIN0_status;
            }
            internal set
            {
                m_rX_CARR1_CHAIN0_status = value;
            }
        }
        
        public byte RX_CARR0_CHAIN1_status
        {
            get
            {
                return m_rX_CARR0_CHAIN1_status;
            }
            internal set
            {
                m_rX_CARR0_CHAIN1_status = value;
            }
        }
        
        public byte RX_CARR0_CHAIN0_status
        {
            get
            {
                return m_rX_CARR0_CHAIN0_status;
            }
            internal set
            {
                m_rX_CARR0_CHAIN0_status = value;
            }
        }

        public byte RxC0Ch0_placeholder
        {
            get
            {
                return m_rxC0Ch0_placeholder;
            }
            internal set
            {
                m_rxC0Ch0_placeholder = value;
            }
        }

        public byte RxC0Ch1_placeholder
        {
            get
            {
                return m_rxC0Ch1_placeholder;
            }
            internal set
            {
                m_rxC0Ch1_placeholder = value;
            }
        }

        public byte RxC1Ch0_placeholder
        {
            get
            {
                return m_rxC1Ch0_placeholder;
            }
            internal set
            {
                m_rxC1Ch0_placeholder = value;
            }
        }
        
        public byte RxC1Ch1_placeholder
        {
            get
            {
                return m_rxC1Ch1_placeholder;
            }
            internal set
            {
                m_rxC1Ch1_placeholder = value;
            }
        }

        #endregion

        #region Operations

        /// <summary>
        /// Decodes the specified frame buffer.
        /// </summary>
        /// <param name="frame">Data frame to decode.</param>
        /// <param name="cursor">Cursor object to start decoding within the
        /// supplied frame.  Updated upon completion of the decode.</param>
        /// <param name="context">Decoder context for shared information.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint srched_temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            byte[] AGCVar = new byte[2];
            AGCVar[0] = (byte)((srched_temp >> 8) & 0xFF);
            AGCVar[1] = (byte)(srched_temp & 0xFF);

            Cursor AGC_Cursor = new Cursor<byte>(16, true);

            PA_RANGE = (byte)DataBitConverter.ToUInt32BigEndian(AGCVar, AGC_Cursor, 2);
            TX_ON = (byte)DataBitConverter.ToUInt32BigEndian(AGCVar, AGC_Cursor, 1);
            TX_AGC_ACCUM_FROZEN = (byte)DataBitConverter.ToUInt32BigEndian(AGCVar, AGC_Cursor, 1);
            PA_ON = (byte)DataBitConverter.ToUInt32BigEndian(AGCVar, AGC_Cursor, 2);
            LNA_RANGE_VAL_CHAIN1 = (byte)DataBitConverter.ToUInt32BigEndian(AGCVar, AGC_Cursor, 3);
            LNA_RANGE_VAL_CHAIN0 = (byte)DataBitConverter.ToUInt32BigEndian(AGCVar, AGC_Cursor, 3);
            RX_CARR1_CHAIN1_status = (byte)DataBitConverter.ToUInt32BigEndian(AGCVar, AGC_Cursor, 1);
            RX_CARR1_CHAIN0_status = (byte)DataBitConverter.ToUInt32BigEndian(AGCVar, AGC_Cursor, 1);
            RX_CARR0_CHAIN1_status = (byte)DataBitConverter.ToUInt32BigEndian(AGCVar, AGC_Cursor, 1);
            RX_CARR0_CHAIN0_status = (byte)DataBitConverter.ToUInt32BigEndian(AGCVar, AGC_Cursor, 1);

            RxC0Ch0_placeholder = 0;
            RxC0Ch1_placeholder = 0;
            RxC1Ch0_placeholder = 0;
            RxC1Ch1_placeholder = 0;
        }
        #endregion
    }
}
