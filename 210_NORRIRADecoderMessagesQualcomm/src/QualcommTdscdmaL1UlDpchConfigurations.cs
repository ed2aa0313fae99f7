namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    [System.Serializable()]
    [Message(MessageIdentity.QualcommL1UlDpcchConfigurationsTdscdma)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(MessageIdentity.QualcommLogRecordsTdscdma, typeof(QualcommTdscdmaLogrecordMessage))]
    [DisplayName("TD-SCDMA L1 UL DPCH Configurations")]
    public class QualcommTdscdmaL1UlDpchConfigurations : QualcommTdscdmaLogrecordMessage
    {
        private ReadOnlyCollection<UIDpchTsInfoElement> m_uIDpchTsInfo;
        
        private byte m_version;
        
        private byte m_cctrchId;
        
        private ushort m_uarfcn;
        
        private byte m_stepSize;
        
        private byte m_timingAdvCtrlEnabled;
        
        private SecondIntlvModeEnum m_secondIntlvMode;
        
        private byte m_cpi;
        
        private sbyte m_maxTxPwr;
        
        private sbyte m_prxDpchDes;
        
        private byte m_pccpchTxPwr;
        
        private byte m_syncStepSize;
        
        private byte m_syncFreq;
        
        private byte m_syncParamPresent;
        
        private byte m_syncCodeMask;
        
        private byte m_pwrRampStep;
        
        private byte m_maxSyncUITx;
        
        private byte m_uppchShift;
        
        private sbyte m_prxUppchDes;
        
        private sbyte m_fpachTsNum;
        
        private byte m_fpachChanCode;
        
        private byte m_fpachSf;
        
        private FpachMidambleAllocModeEnum m_fpachMidambleAllocMode;
        
        private byte m_fpachMidambleCfg;
        
        private byte m_fpachMidambleShift;
        
        private byte m_wt;
        
        private byte m_actTime;
        
        private byte m_tcfiLen;
        
        private byte m_punctLim;
        
        private byte m_repPrd;
        
        private byte m_repLen;
        
        private byte m_repOffset;
        
        private byte m_dynamicSfUse;
        
        private byte m_numTs;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaL1UlDpchConfigurations));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommTdscdmaL1UlDpchConfigurations(identity, data);
        }
        
        protected QualcommTdscdmaL1UlDpchConfigurations(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public byte Version
        {
            get
            {
                return this.m_version;
            }
            internal set
            {
                this.m_version = value;
            }
        }
        
        public byte CctrchId
        {
            get
            {
                return this.m_cctrchId;
            }
            internal set
            {
                this.m_cctrchId = value;
            }
        }
        
        public ushort Uarfcn
        {
            get
            {
                return this.m_uarfcn;
            }
            internal set
            {
                this.m_uarfcn = value;
            }
        }
        
        public byte StepSize
        {
            get
            {
                return this.m_stepSize;
            }
            internal set
            {
                this.m_stepSize = value;
            }
        }
        
        public byte TimingAdvCtrlEnabled
        {
            get
            {
                return this.m_timingAdvCtrlEnabled;
            }
            internal set
            {
                this.m_timingAdvCtrlEnabled = value;
            }
        }
        
        public SecondIntlvModeEnum SecondIntlvMode
        {
            get
            {
                return this.m_secondIntlvMode;
            }
            internal set
            {
                this.m_secondIntlvMode = value;
            }
        }
        
        public byte Cpi
        {
            get
            {
                return this.m_cpi;
            }
            internal set
            {
                this.m_cpi = value;
            }
        }
        
        public sbyte MaxTxPwr
        {
            get
            {
                return this.m_maxTxPwr;
            }
            internal set
            {
                this.m_maxTxPwr = value;
            }
        }
        
        public sbyte PrxDpchDes
        {
            get
            {
                return this.m_prxDpchDes;
            }
            internal set
            {
                this.m_prxDpchDes = value;
            }
        }
        
        public byte PccpchTxPwr
        {
            get
            {
                return this.m_pccpchTxPwr;
            }
            internal set
            {
                this.m_pccpchTxPwr = value;
            }
        }
        
        public byte SyncStepSize
        {
            get
            {
                return this.m_syncStepSize;
            }
            internal set
            {
                this.m_syncStepSize = value;
            }
        }
        
        public byte SyncFreq
        {
            get
            {
                return this.m_syncFreq;
            }
            internal set
            {
                this.m_syncFreq = value;
            }
        }
        
        public byte SyncParamPresent
        {
            get
            {
                return this.m_syncParamPresent;
            }
            internal set
            {
                this.m_syncParamPresent = value;
            }
        }
        
        public byte SyncCodeMask
        {
            get
            {
                return this.m_syncCodeMask;
            }
            internal set
            {
                this.m_syncCodeMask = value;
            }
        }
        
        public byte PwrRampStep
        {
            get
            {
                return this.m_pwrRampStep;
            }
            internal set
            {
                this.m_pwrRampStep = value;
            }
        }
        
        public byte MaxSyncUITx
        {
            get
            {
                return this.m_maxSyncUITx;
            }
            internal set
            {
                this.m_maxSyncUITx = value;
            }
        }
        
        public byte UppchShift
        {
            get
            {
                return this.m_uppchShift;
            }
            internal set
            {
                this.m_uppchShift = value;
            }
        }
        
        public sbyte PrxUppchDes
        {
            get
            {
                return this.m_prxUppchDes;
            }
            internal set
            {
                this.m_prxUppchDes = value;
            }
        }
        
        public sbyte FpachTsNum
        {
            get
            {
                return this.m_fpachTsNum;
            }
            internal set
            {
                this.m_fpachTsNum = value;
            }
        }
        
        public byte FpachChanCode
        {
            get
            {
                return this.m_fpachChanCode;
            }
            internal set
            {
                this.m_fpachChanCode = value;
            }
        }
        
        public byte FpachSf
        {
            get
            {
                return this.m_fpachSf;
            }
            internal set
            {
                this.m_fpachSf = value;
            }
        }
        
        public FpachMidambleAllocModeEnum FpachMidambleAllocMode
        {
            get
            {
                return this.m_fpachMidambleAllocMode;
            }
            internal set
            {
                this.m_fpachMidambleAllocMode = value;
            }
        }
        
        public byte FpachMidambleCfg
        {
            get
            {
                return this.m_fpachMidambleCfg;
            }
            internal set
            {
                this.m_fpachMidambleCfg = value;
            }
        }
        
        public byte FpachMidambleShift
        {
            get
            {
                return this.m_fpachMidambleShift;
            }
            internal set
            {
                this.m_fpachMidambleShift = value;
            }
        }
        
        public byte wt
        {
            get
            {
                return this.m_wt;
            }
            internal set
            {
                this.m_wt = value;
            }
        }
        
        public byte ActTime
        {
            get
            {
                return this.m_actTime;
            }
            internal set
            {
                this.m_actTime = value;
            }
        }
        
        public byte TcfiLen
        {
            get
            {
                return this.m_tcfiLen;
            }
            internal set
            {
                this.m_tcfiLen = value;
            }
        }
        
        public byte PunctLim
        {
            get
            {
                return this.m_punctLim;
            }
            internal set
            {
                this.m_punctLim = value;
            }
        }
        
        public byte RepPrd
        {
            get
            {
                return this.m_repPrd;
            }
            internal set
            {
                this.m_repPrd = value;
            }
        }
        
        public byte RepLen
        {
            get
            {
                return this.m_repLen;
            }
            internal set
            {
                this.m_repLen = value;
            }
        }
        
        public byte RepOffset
        {
            get
            {
                return this.m_repOffset;
            }
            internal set
            {
                this.m_repOffset = value;
            }
        }
        
        public byte DynamicSfUse
        {
            get
            {
                return this.m_dynamicSfUse;
            }
            internal set
            {
                this.m_dynamicSfUse = value;
            }
        }
        
        public byte NumTs
        {
            get
            {
                return this.m_numTs;
            }
            internal set
            {
                this.m_numTs = value;
            }
        }
        
        public ReadOnlyCollection<UIDpchTsInfoElement> UIDpchTsInfo
        {
            get
            {
                if ((m_uIDpchTsInfo == null))
                {
                    m_uIDpchTsInfo = new ReadOnlyCollection<UIDpchTsInfoElement>(new List<UIDpchTsInfoElement>());
                }
                return this.m_uIDpchTsInfo;
            }
            internal set
            {
                this.m_uIDpchTsInfo = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            uint temp1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
            byte[] bytes1 = new byte[3];
            Cursor reverseCursor1 = new ReverseCursor(24, true);
            bytes1[0] = ((byte)((temp1 >> 16) & 255));
            bytes1[1] = ((byte)((temp1 >> 8) & 255));
            bytes1[2] = ((byte)(temp1 & 255));
            this.CctrchId = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes1, reverseCursor1, 4)));
            this.Uarfcn = DataBitConverter.ToUInt16BigEndian(bytes1, reverseCursor1);
            this.StepSize = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes1, reverseCursor1, 2)));
            this.TimingAdvCtrlEnabled = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes1, reverseCursor1, 1)));
            int secondIntlvMode = ((int)(DataBitConverter.ToUInt32BigEndian(bytes1, reverseCursor1, 1)));
            this.SecondIntlvMode = ((SecondIntlvModeEnum)secondIntlvMode);
            this.Cpi = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (this.Cpi > 127)
            {
                context.AddRangeFaultWarning("Vlaue must be between 0 and 127", this.Cpi, "Spare Bit not Set.", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.MaxTxPwr = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
            this.PrxDpchDes = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
            this.PccpchTxPwr = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            uint temp2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            byte[] bytes2 = new byte[1];
            Cursor reverseCursor2 = new ReverseCursor(8, true);
            bytes2[0] = ((byte)(temp2 & 255));
            this.SyncStepSize = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes2, reverseCursor2, 4)));
            this.SyncFreq = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes2, reverseCursor2, 4)));
            uint temp3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
            byte[] bytes3 = new byte[3];
            Cursor reverseCursor3 = new ReverseCursor(24, true);
            bytes3[0] = ((byte)((temp3 >> 16) & 255));
            bytes3[1] = ((byte)((temp3 >> 8) & 255));
            bytes3[2] = ((byte)(temp3 & 255));
            this.SyncParamPresent = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes3, reverseCursor3, 1)));
            this.SyncCodeMask = DataBitConverter.ToByteBigEndian(bytes3, reverseCursor3);
            this.PwrRampStep = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes3, reverseCursor3, 2)));
            this.MaxSyncUITx = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes3, reverseCursor3, 4)));
            this.UppchShift = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes3, reverseCursor3, 7)));
            reverseCursor3.Move(2);
            this.PrxUppchDes = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
            this.FpachTsNum = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
            this.FpachChanCode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.FpachSf = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            int fpachMidambleAllocMode = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            this.FpachMidambleAllocMode = ((FpachMidambleAllocModeEnum)fpachMidambleAllocMode);
            this.FpachMidambleCfg = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.FpachMidambleShift = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.wt = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.ActTime = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.TcfiLen = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.PunctLim = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(8);
            uint temp4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] bytes4 = new byte[4];
            Cursor reverseCursor4 = new ReverseCursor(32, true);
            bytes4[0] = ((byte)((temp4 >> 24) & 255));
            bytes4[1] = ((byte)((temp4 >> 16) & 255));
            bytes4[2] = ((byte)((temp4 >> 8) & 255));
            bytes4[3] = ((byte)(temp4 & 255));
            this.RepPrd = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes4, reverseCursor4, 7)));
            this.RepLen = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes4, reverseCursor4, 6)));
            this.RepOffset = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes4, reverseCursor4, 6)));
            this.DynamicSfUse = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes4, reverseCursor4, 1)));
            this.NumTs = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes4, reverseCursor4, 3)));
            reverseCursor4.Move(9);
            int capacity = this.NumTs;
            if (((ulong)(this.NumTs)) > 8L)
            {
                capacity = 8;
            }
            List<UIDpchTsInfoElement> list = new List<UIDpchTsInfoElement>(capacity);
            for (int i = 0; (i < 8) && (i < this.NumTs); i++)
            {
                UIDpchTsInfoElement element = new UIDpchTsInfoElement();
                element.Decode(frame, cursor, context);
                list.Add(element);
            }
            this.UIDpchTsInfo = new ReadOnlyCollection<UIDpchTsInfoElement>(list);
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class UIDpchTsInfoElement
        {
            private ReadOnlyCollection<byte> m_chanCode;
            
            private ReadOnlyCollection<byte> m_sf;
            
            private byte m_tsNum;
            
            private byte m_tfciExistence;
            
            private MidambleAllocModeEnum m_midambleAllocMode;
            
            private byte m_midambleCfg;
            
            private byte m_midambleShift;
            
            private ModulationTypeEnum m_modulationType;
            
            private SsTpcSymbolsEnum m_ssTpcSymbols;
            
            private byte m_addiTpcSymbols;
            
            private byte m_numCodeCh;
            
            public byte TsNum
            {
                get
                {
                    return this.m_tsNum;
                }
                internal set
                {
                    this.m_tsNum = value;
                }
            }
            
            public byte TfciExistence
            {
                get
                {
                    return this.m_tfciExistence;
                }
                internal set
                {
                    this.m_tfciExistence = value;
                }
            }
            
            public MidambleAllocModeEnum MidambleAllocMode
            {
                get
                {
                    return this.m_midambleAllocMode;
                }
                internal set
                {
                    this.m_midambleAllocMode = value;
                }
            }
            
            public byte MidambleCfg
            {
                get
                {
                    return this.m_midambleCfg;
                }
                internal set
                {
                    this.m_midambleCfg = value;
                }
            }
            
            public byte MidambleShift
            {
                get
                {
                    return this.m_midambleShift;
                }
                internal set
                {
                    this.m_midambleShift = value;
                }
            }
            
            public ModulationTypeEnum ModulationType
            {
                get
                {
                    return this.m_modulationType;
                }
                internal set
                {
                    this.m_modulationType = value;
                }
            }
            
            public SsTpcSymbolsEnum SsTpcSymbols
            {
                get
                {
                    return this.m_ssTpcSymbols;
                }
                internal set
                {
                    this.m_ssTpcSymbols = value;
                }
            }
            
            public byte AddiTpcSymbols
            {
                get
                {
                    return this.m_addiTpcSymbols;
                }
                internal set
                {
                    this.m_addiTpcSymbols = value;
                }
            }
            
            public byte NumCodeCh
            {
                get
                {
                    return this.m_numCodeCh;
                }
                internal set
                {
                    this.m_numCodeCh = value;
                }
            }
            
            public ReadOnlyCollection<byte> ChanCode
            {
                get
                {
                    if ((m_chanCode == null))
                    {
                        this.m_chanCode = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return this.m_chanCode;
                }
                internal set
                {
                    this.m_chanCode = value;
                }
            }
            
            public ReadOnlyCollection<byte> Sf
            {
                get
                {
                    if ((m_sf == null))
                    {
                        m_sf = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return this.m_sf;
                }
                internal set
                {
                    this.m_sf = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] bytes = new byte[4];
                Cursor reverseCursor = new ReverseCursor(32, true);
                bytes[0] = ((byte)((temp >> 24) & 255));
                bytes[1] = ((byte)((temp >> 16) & 255));
                bytes[2] = ((byte)((temp >> 8) & 255));
                bytes[3] = ((byte)(temp & 255));
                this.TsNum = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes, reverseCursor, 3)));
                this.TfciExistence = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes, reverseCursor, 1)));
                int midambleAllocMode = ((int)(DataBitConverter.ToUInt32BigEndian(bytes, reverseCursor, 2)));
                this.MidambleAllocMode = ((MidambleAllocModeEnum)midambleAllocMode);
                this.MidambleCfg = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes, reverseCursor, 5)));
                this.MidambleShift = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes, reverseCursor, 4)));
                int modulationType = ((int)(DataBitConverter.ToUInt32BigEndian(bytes, reverseCursor, 1)));
                this.ModulationType = ((ModulationTypeEnum)modulationType);
                int ssTpcSymbols = ((int)(DataBitConverter.ToUInt32BigEndian(bytes, reverseCursor, 2)));
                this.SsTpcSymbols = ((SsTpcSymbolsEnum)ssTpcSymbols);
                this.AddiTpcSymbols = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes, reverseCursor, 4)));
                this.NumCodeCh = ((byte)(DataBitConverter.ToUInt32BigEndian(bytes, reverseCursor, 2)));
                reverseCursor.Move(8);
                List<byte> chanCodeList = new List<byte>(2);
                for (int i = 0; i < 2; i++)
                {
                    chanCodeList.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
                }
                this.ChanCode = new ReadOnlyCollection<byte>(chanCodeList);
                List<byte> sfList = new List<byte>(2);
                for (int i = 0; i < 2; i++)
                {
                    sfList.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
                }
                this.Sf = new ReadOnlyCollection<byte>(sfList);
            }
        }
    }
}
