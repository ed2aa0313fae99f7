namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using NORRIRA.DataModel;
    
    /// <summary>
    /// IeUlMapAasUlIe
    /// 5.2.4.7.8
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapAasUlIe
    {
        private ushort m_cid;

        private ushort m_uiuc;

        private ushort m_extendedUiuc;

        private ushort m_length;

        private IePermutationType3Bits m_permutation;

        private ushort m_ulPermBase;

        private ushort m_ofdmaSymbolOffset;

        private ushort m_aasZoneLength;

        private ushort m_ulPreambleConfig;

        private byte m_timeShiftedPreamble;

        /// <summary>
        /// Cid
        /// CID
        /// 0
        /// 3GPP2 E.S0064-0 (5.0) 505[]
        /// </summary>
        /// <value>Cid</value>
        public ushort Cid
        {
            get
            {
                return this.m_cid;
            }
            internal set
            {
                this.m_cid = value;
            }
        }

        /// <summary>
        /// Uiuc
        /// UIUC
        /// 1
        /// 3GPP2 E.S0064-0 (5.0) 505[]
        /// </summary>
        /// <value>Uiuc</value>
        public ushort Uiuc
        {
            get
            {
                return this.m_uiuc;
            }
            internal set
            {
                this.m_uiuc = value;
            }
        }

        /// <summary>
        /// ExtendedUiuc
        /// Extended UIUC
        /// 2
        /// 3GPP2 E.S0064-0 (5.0) 505[]
        /// </summary>
        /// <value>ExtendedUiuc</value>
        public ushort ExtendedUiuc
        {
            get
            {
                return this.m_extendedUiuc;
            }
            internal set
            {
                this.m_extendedUiuc = value;
            }
        }

        /// <summary>
        /// Length
        /// Length
        /// 3
        /// 3GPP2 E.S0064-0 (5.0) 505[]
        /// </summary>
        /// <value>Length</value>
        public ushort Length
        {
            get
            {
                return this.m_length;
            }
            internal set
            {
                this.m_length = value;
            }
        }

        /// <summary>
        /// Permutation
        /// Permutation
        /// 4
        /// 3GPP2 E.S0064-0 (5.0) 506[]
        /// </summary>
        /// <value>Permutation</value>
        public IePermutationType3Bits Permutation
        {
            get
            {
                return this.m_permutation;
            }

            internal set
            {
                this.m_permutation = value;
            }
        }

        /// <summary>
        /// UlPermBase
        /// UL_PERMBASE
        /// 5
        /// 3GPP2 E.S0064-0 (5.0) 506[]
        /// </summary>
        /// <value>UlPermBase</value>
        public ushort UlPermBase
        {
            get
            {
                return this.m_ulPermBase;
            }

            internal set
            {
                this.m_ulPermBase = value;
            }
        }

        /// <summary>
        /// OfdmaSymbolOffset
        /// Ofdma Symbol Offset
        /// 6
        /// 3GPP2 E.S0064-0 (5.0) 506[]
        /// </summary>
        /// <value>OfdmaSymbolOffset</value>
        public ushort OfdmaSymbolOffset
        {
            get
            {
                return this.m_ofdmaSymbolOffset;
            }

            internal set
            {
                this.m_ofdmaSymbolOffset = value;
            }
        }

        /// <summary>
        /// AasZoneLength
        /// AAS Zone Length
        /// 7
        /// 3GPP2 E.S0064-0 (5.0) 506[]
        /// </summary>
        /// <value>AasZoneLength</value>
        public ushort AasZoneLength
        {
            get
            {
                return this.m_aasZoneLength;
            }

            internal set
            {
                this.m_aasZoneLength = value;
            }
        }

        /// <summary>
        /// UlPreambleConfig
        /// UL Preamble Config
        /// 8
        /// 3GPP2 E.S0064-0 (5.0) 506[]
        /// </summary>
        /// <value>UlPreambleConfig</value>
        public ushort UlPreambleConfig
        {
            get
            {
                return this.m_ulPreambleConfig;
            }

            internal set
            {
                this.m_ulPreambleConfig = value;
            }
        }

        /// <summary>
        /// TimeShiftedPreamble
        /// Time Shifted Preamble
        /// 9
        /// 3GPP2 E.S0064-0 (5.0) 506[]
        /// </summary>
        /// <value>TimeShiftedPreamble</value>
        public byte TimeShiftedPreamble
        {
            get
            {
                return this.m_timeShiftedPreamble;
            }
            internal set
            {
                this.m_timeShiftedPreamble = value;
            }
        }

        /// <summary>
        /// The method is used to decode IeUlMapAasUlIe
        /// </summary>
        /// <param name="frame">The messages frame to be decoded</param>
        /// <param name="cursor">The messages frame cursor</param>
        /// <param name="context">The decoder context</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Cid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Uiuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ExtendedUiuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Length = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IePermutationType3Bits ePermutationType3Bits = new IePermutationType3Bits();
            ePermutationType3Bits.Decode(frame, cursor, context);
            this.Permutation = ePermutationType3Bits;
            this.UlPermBase = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.OfdmaSymbolOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AasZoneLength = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UlPreambleConfig = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.TimeShiftedPreamble = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
