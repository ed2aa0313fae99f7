using System.Collections.Generic;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// IeAgcEdition2SampleV2
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAgcEdition2SampleV2
    {

        #region Fields
        byte m_subPackageId;
        byte m_subPackageVersion;
        ushort m_subPackageSize;
        byte m_numberOfSamples;
        private ReadOnlyCollection<AgcElement> m_agc = null;

        byte m_currentFrameNumber;
        #endregion
        #region Properties
        /// <summary>
        /// Reference <see cref="m_subPackageId"/>
        /// </summary>
        public byte SubPackageId
        {
            get
            {
                return m_subPackageId;
            }
            internal set
            {
                
                this.m_subPackageId = value;
            }
        }
        
        /// <summary>
        /// Reference <see cref="m_subPackageVersion"/>
        /// </summary>
        public byte SubPackageVersion
        {
            get
            {
                return m_subPackageVersion;
            }
            internal set
            {
                
                this.m_subPackageVersion = value;
            }
        }
        
        /// <summary>
        /// Reference <see cref="m_subPackageSize"/>
        /// </summary>
        public ushort SubPackageSize
        {
            get
            {
                return m_subPackageSize;
            }
            internal set
            {
                
                this.m_subPackageSize = value;
            }
        }
        
        /// <summary>
        /// Reference <see cref="m_numberOfSamples"/>
        /// </summary>
        public byte NumberOfSamples
        {
            get
            {
                return m_numberOfSamples;
            }
            internal set
            {
                
                this.m_numberOfSamples = value;
            }
        }
        
        /// <summary>
        /// Reference <see cref="m_currentFrameNumber"/>
        /// </summary>
        public byte CurrentFrameNumber
        {
            get
            {
                return m_currentFrameNumber;
            }
            internal set
            {
                
                this.m_currentFrameNumber = value;
            }
        }
        
        /// <summary>
        /// Gets the AGC.
        /// </summary>
        /// <value>The AGC.</value>
        public ReadOnlyCollection<AgcElement> Agc 
        {
            get
            {
                if (m_agc == null)
                {
                    m_agc = new ReadOnlyCollection<AgcElement>(new List<AgcElement>());
                }
                return m_agc;
            }
            
            internal set
            {
                
                m_agc = value;
            }
            
        }
        #endregion
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
            this.SubPackageId = frame.Data.ToByteBigEndian(cursor);
            
            this.SubPackageVersion = frame.Data.ToByteBigEndian(cursor);
            
            this.SubPackageSize = frame.Data.ToUInt16LittleEndian(cursor);
            
            this.NumberOfSamples = frame.Data.ToByteBigEndian(cursor);
            
            if(this.NumberOfSamples > 50)
            {
                context.AddRangeFaultWarning("Number of samples is larger than MaxSamples:",this.NumberOfSamples,"bits",(cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            
            this.CurrentFrameNumber = frame.Data.ToByteBigEndian(cursor);
            
            if ((int)this.NumberOfSamples <= 50)
            {
                List<AgcElement> _agc = new List<AgcElement>(this.NumberOfSamples);
                
                for (int i = 0; i < NumberOfSamples && i < 50; i++)
                {
                    AgcElement _Item = new AgcElement();
                    _Item.Decode(frame, cursor, context);
                    _agc.Add(_Item);
                }
                this.Agc = new ReadOnlyCollection<AgcElement>(_agc);
                return;
            }
            List<AgcElement> _agc2 = new List<AgcElement>(50);
            
            for (int j = 0; j < 50; j++)
            {
                AgcElement _Item2 = new AgcElement();
                _Item2.Decode(frame, cursor, context);
                _agc2.Add(_Item2);
            }
            this.Agc = new ReadOnlyCollection<AgcElement>(_agc2);
        }
        #endregion
        #region Inner Classes
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class AgcElement
        {
            #region Fields
            IeAGC_INFO1V2 m_agcInfo1;
            IeAGC_INFO2V2 m_agcInfo2;
            IeAGC_INFO3V2 m_agcInfo3;
            IeRX_AGC_CARR m_optionalRxAgcCarr0Chain0;
            IeRX_AGC_CARR m_optionalRxAgcCarr1Chain0;
            IeRX_AGC_CARR m_optionalRxAgcCarr2Chain0;
            IeRX_AGC_CARR m_optionalRxAgcCarr3Chain0;
            IeRX_AGC_CARR m_optionalRxAgcCarr0Chain1;
            IeRX_AGC_CARR m_optionalRxAgcCarr1Chain1;
            IeRX_AGC_CARR m_optionalRxAgcCarr2Chain1;
            IeRX_AGC_CARR m_optionalRxAgcCarr3Chain1;
            ushort m_c0TxAgcRaw;
            ushort m_c1TxAgcRaw;
            IeTX_AGC m_optionalTxAgc;
            ushort m_lutIndex;
            short m_txPowerLimit;
            short m_hdet;
            ushort m_iqGain;
            ushort m_dpdIndex;
            ushort m_envelopeScale;
            ushort m_paCurrent;
            uint m_paBias;
            byte m_antennaPosition;
            byte m_xptMode;
            ushort m_pinComp;
            ushort m_poutComp;
            byte m_pinRgi;
            short m_delay;
            #endregion
            #region Properties
            /// <summary>
            /// Reference <see cref="m_agcInfo1"/>
            /// </summary>
            public IeAGC_INFO1V2 AgcInfo1
            {
                get
                {
                    return m_agcInfo1;
                }
                internal set
                {
                    
                    this.m_agcInfo1 = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_agcInfo2"/>
            /// </summary>
            public IeAGC_INFO2V2 AgcInfo2
            {
                get
                {
                    return m_agcInfo2;
                }
                internal set
                {
                    
                    this.m_agcInfo2 = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_agcInfo3"/>
            /// </summary>
            public IeAGC_INFO3V2 AgcInfo3
            {
                get
                {
                    return m_agcInfo3;
                }
                internal set
                {
                    
                    this.m_agcInfo3 = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_optionalRxAgcCarr0Chain0"/>
            /// </summary>
            public IeRX_AGC_CARR OptionalRX_AGC_CARR0_CHAIN0
            {
                get
                {
                    return m_optionalRxAgcCarr0Chain0;
                }
                internal set
                {
                    
                    this.m_optionalRxAgcCarr0Chain0 = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_optionalRxAgcCarr1Chain0"/>
            /// </summary>
            public IeRX_AGC_CARR OptionalRX_AGC_CARR1_CHAIN0
            {
                get
                {
                    return m_optionalRxAgcCarr1Chain0;
                }
                internal set
                {
                    
                    this.m_optionalRxAgcCarr1Chain0 = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_optionalRxAgcCarr2Chain0"/>
            /// </summary>
            public IeRX_AGC_CARR OptionalRX_AGC_CARR2_CHAIN0
            {
                get
                {
                    return m_optionalRxAgcCarr2Chain0;
                }
                internal set
                {
                    
                    this.m_optionalRxAgcCarr2Chain0 = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_optionalRxAgcCarr3Chain0"/>
            /// </summary>
            public IeRX_AGC_CARR OptionalRX_AGC_CARR3_CHAIN0
            {
                get
                {
                    return m_optionalRxAgcCarr3Chain0;
                }
                internal set
                {
                    
                    this.m_optionalRxAgcCarr3Chain0 = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_optionalRxAgcCarr0Chain1"/>
            /// </summary>
            public IeRX_AGC_CARR OptionalRX_AGC_CARR0_CHAIN1
            {
                get
                {
                    return m_optionalRxAgcCarr0Chain1;
                }
                internal set
                {
                    
                    this.m_optionalRxAgcCarr0Chain1 = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_optionalRxAgcCarr1Chain1"/>
            /// </summary>
            public IeRX_AGC_CARR OptionalRX_AGC_CARR1_CHAIN1
            {
                get
                {
                    return m_optionalRxAgcCarr1Chain1;
                }
                internal set
                {
                    
                    this.m_optionalRxAgcCarr1Chain1 = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_optionalRxAgcCarr2Chain1"/>
            /// </summary>
            public IeRX_AGC_CARR OptionalRX_AGC_CARR2_CHAIN1
            {
                get
                {
                    return m_optionalRxAgcCarr2Chain1;
                }
                internal set
                {
                    
                    this.m_optionalRxAgcCarr2Chain1 = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_optionalRxAgcCarr3Chain1"/>
            /// </summary>
            public IeRX_AGC_CARR OptionalRX_AGC_CARR3_CHAIN1
            {
                get
                {
                    return m_optionalRxAgcCarr3Chain1;
                }
                internal set
                {
                    
                    this.m_optionalRxAgcCarr3Chain1 = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_c0TxAgcRaw"/>
            /// </summary>
            public ushort C0TxAGCraw
            {
                get
                {
                    return m_c0TxAgcRaw;
                }
                internal set
                {
                    
                    this.m_c0TxAgcRaw = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_c1TxAgcRaw"/>
            /// </summary>
            public ushort C1TxAGCraw
            {
                get
                {
                    return m_c1TxAgcRaw;
                }
                internal set
                {
                    
                    this.m_c1TxAgcRaw = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_optionalTxAgc"/>
            /// </summary>
            public IeTX_AGC OptionalTX_AGC
            {
                get
                {
                    return m_optionalTxAgc;
                }
                internal set
                {
                    
                    this.m_optionalTxAgc = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_lutIndex"/>
            /// </summary>
            public ushort LUTIndex
            {
                get
                {
                    return m_lutIndex;
                }
                internal set
                {
                    
                    this.m_lutIndex = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_txPowerLimit"/>
            /// </summary>
            public short TxPowerLimit
            {
                get
                {
                    return m_txPowerLimit;
                }
                internal set
                {
                    
                    this.m_txPowerLimit = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_hdet"/>
            /// </summary>
            public short HDET
            {
                get
                {
                    return m_hdet;
                }
                internal set
                {
                    
                    this.m_hdet = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_iqGain"/>
            /// </summary>
            public ushort IQGain
            {
                get
                {
                    return m_iqGain;
                }
                internal set
                {
                    
                    this.m_iqGain = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_dpdIndex"/>
            /// </summary>
            public ushort DPDIndex
            {
                get
                {
                    return m_dpdIndex;
                }
                internal set
                {
                    
                    this.m_dpdIndex = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_envelopeScale"/>
            /// </summary>
            public ushort EnvelopeScale
            {
                get
                {
                    return m_envelopeScale;
                }
                internal set
                {
                    
                    this.m_envelopeScale = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_paCurrent"/>
            /// </summary>
            public ushort PACurrent
            {
                get
                {
                    return m_paCurrent;
                }
                internal set
                {
                    
                    this.m_paCurrent = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_paBias"/>
            /// </summary>
            public uint PABias
            {
                get
                {
                    return m_paBias;
                }
                internal set
                {
                    
                    this.m_paBias = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_antennaPosition"/>
            /// </summary>
            public byte AntennaPosition
            {
                get
                {
                    return m_antennaPosition;
                }
                internal set
                {
                    
                    this.m_antennaPosition = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_xptMode"/>
            /// </summary>
            public byte XPTMode
            {
                get
                {
                    return m_xptMode;
                }
                internal set
                {
                    
                    this.m_xptMode = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_pinComp"/>
            /// </summary>
            public ushort PinComp
            {
                get
                {
                    return m_pinComp;
                }
                internal set
                {
                    
                    this.m_pinComp = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_poutComp"/>
            /// </summary>
            public ushort PoutComp
            {
                get
                {
                    return m_poutComp;
                }
                internal set
                {
                    
                    this.m_poutComp = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_pinRgi"/>
            /// </summary>
            public byte PinRGI
            {
                get
                {
                    return m_pinRgi;
                }
                internal set
                {
                    
                    this.m_pinRgi = value;
                }
            }
            
            /// <summary>
            /// Reference <see cref="m_delay"/>
            /// </summary>
            public short Delay
            {
                get
                {
                    return m_delay;
                }
                internal set
                {
                    
                    this.m_delay = value;
                }
            }
            #endregion
            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAGC_INFO1V2 _AgcInfo1 = new IeAGC_INFO1V2();
                _AgcInfo1.Decode(frame, cursor, context);
                this.AgcInfo1 = _AgcInfo1;
                
                IeAGC_INFO2V2 _AgcInfo2 = new IeAGC_INFO2V2();
                _AgcInfo2.Decode(frame, cursor, context);
                this.AgcInfo2 = _AgcInfo2;
                
                IeAGC_INFO3V2 _AgcInfo3 = new IeAGC_INFO3V2();
                _AgcInfo3.Decode(frame, cursor, context);
                this.AgcInfo3 = _AgcInfo3;
                
                if(this.AgcInfo1.Ch0Cr0AGCStatus == 1)
                {
                    IeRX_AGC_CARR _OptionalRX_AGC_CARR0_CHAIN0 = new IeRX_AGC_CARR();
                    _OptionalRX_AGC_CARR0_CHAIN0.Decode(frame, cursor, context);
                    this.OptionalRX_AGC_CARR0_CHAIN0 = _OptionalRX_AGC_CARR0_CHAIN0;
                }
                else
                {
                    
                    cursor.Move(16);
                }
                
                if(this.AgcInfo1.Ch0Cr1AGCStatus == 1)
                {
                    IeRX_AGC_CARR _OptionalRX_AGC_CARR1_CHAIN0 = new IeRX_AGC_CARR();
                    _OptionalRX_AGC_CARR1_CHAIN0.Decode(frame, cursor, context);
                    this.OptionalRX_AGC_CARR1_CHAIN0 = _OptionalRX_AGC_CARR1_CHAIN0;
                }
                else
                {
                    
                    cursor.Move(16);
                }
                
                if(this.AgcInfo1.Ch0Cr2AGCStatus == 1)
                {
                    IeRX_AGC_CARR _OptionalRX_AGC_CARR2_CHAIN0 = new IeRX_AGC_CARR();
                    _OptionalRX_AGC_CARR2_CHAIN0.Decode(frame, cursor, context);
                    this.OptionalRX_AGC_CARR2_CHAIN0 = _OptionalRX_AGC_CARR2_CHAIN0;
                }
                else
                {
                    
                    cursor.Move(16);
                }
                
                if(this.AgcInfo1.Ch0Cr3AGCStatus == 1)
                {
                    IeRX_AGC_CARR _OptionalRX_AGC_CARR3_CHAIN0 = new IeRX_AGC_CARR();
                    _OptionalRX_AGC_CARR3_CHAIN0.Decode(frame, cursor, context);
                    this.OptionalRX_AGC_CARR3_CHAIN0 = _OptionalRX_AGC_CARR3_CHAIN0;
                }
                else
                {
                    
                    cursor.Move(16);
                }
                
                if(this.AgcInfo1.Ch1Cr0AGCStatus == 1)
                {
                    IeRX_AGC_CARR _OptionalRX_AGC_CARR0_CHAIN1 = new IeRX_AGC_CARR();
                    _OptionalRX_AGC_CARR0_CHAIN1.Decode(frame, cursor, context);
                    this.OptionalRX_AGC_CARR0_CHAIN1 = _OptionalRX_AGC_CARR0_CHAIN1;
                }
                else
                {
                    
                    cursor.Move(16);
                }
                
                if(this.AgcInfo1.Ch1Cr1AGCStatus == 1)
                {
                    IeRX_AGC_CARR _OptionalRX_AGC_CARR1_CHAIN1 = new IeRX_AGC_CARR();
                    _OptionalRX_AGC_CARR1_CHAIN1.Decode(frame, cursor, context);
                    this.OptionalRX_AGC_CARR1_CHAIN1 = _OptionalRX_AGC_CARR1_CHAIN1;
                }
                else
                {
                    
                    cursor.Move(16);
                }
                
                if(this.AgcInfo1.Ch1Cr2AGCStatus == 1)
                {
                    IeRX_AGC_CARR _OptionalRX_AGC_CARR2_CHAIN1 = new IeRX_AGC_CARR();
                    _OptionalRX_AGC_CARR2_CHAIN1.Decode(frame, cursor, context);
                    this.OptionalRX_AGC_CARR2_CHAIN1 = _OptionalRX_AGC_CARR2_CHAIN1;
                }
                else
                {
                    
                    cursor.Move(16);
                }
                
                if(this.AgcInfo1.Ch1Cr3AGCStatus == 1)
                {
                    IeRX_AGC_CARR _OptionalRX_AGC_CARR3_CHAIN1 = new IeRX_AGC_CARR();
                    _OptionalRX_AGC_CARR3_CHAIN1.Decode(frame, cursor, context);
                    this.OptionalRX_AGC_CARR3_CHAIN1 = _OptionalRX_AGC_CARR3_CHAIN1;
                }
                else
                {
                    
                    cursor.Move(16);
                }
                
                this.C0TxAGCraw = frame.Data.ToUInt16BigEndian(cursor);
                
                this.C1TxAGCraw = frame.Data.ToUInt16BigEndian(cursor);
                
                if(this.AgcInfo3.TX_ON == 1)
                {
                    IeTX_AGC _OptionalTX_AGC = new IeTX_AGC();
                    _OptionalTX_AGC.Decode(frame, cursor, context);
                    this.OptionalTX_AGC = _OptionalTX_AGC;
                }
                else
                {
                    
                    cursor.Move(16);
                }
                
                this.LUTIndex = frame.Data.ToUInt16LittleEndian(cursor);
                
                this.TxPowerLimit = frame.Data.ToInt16LittleEndian(cursor);
                
                this.HDET = frame.Data.ToInt16LittleEndian(cursor);
                
                this.IQGain = frame.Data.ToUInt16LittleEndian(cursor);
                
                this.DPDIndex = frame.Data.ToUInt16LittleEndian(cursor);
                
                this.EnvelopeScale = frame.Data.ToUInt16LittleEndian(cursor);
                
                this.PACurrent = frame.Data.ToUInt16LittleEndian(cursor);
                
                this.PABias = frame.Data.ToUInt32LittleEndian(cursor);
                
                this.AntennaPosition = frame.Data.ToByteBigEndian(cursor);
                
                this.XPTMode = frame.Data.ToByteBigEndian(cursor);
                
                this.PinComp = frame.Data.ToUInt16LittleEndian(cursor);
                
                this.PoutComp = frame.Data.ToUInt16LittleEndian(cursor);
                
                this.PinRGI = frame.Data.ToByteBigEndian(cursor);
                
                this.Delay = frame.Data.ToInt16LittleEndian(cursor);
            }
            #endregion
        }
        #endregion
    }
}
