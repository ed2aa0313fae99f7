namespace NORRIRA.Decoder.Messages.Drt
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::System.Diagnostics;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.Decoder.Framework;
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDownlinkMapData
    {
        private ReadOnlyCollection<IeDlMapBurstProfileIe> m_burstProfileIeList;
        private ReadOnlyCollection<IeDlMapAasDlIe> m_aasDlIeList;
        private ReadOnlyCollection<IeDlMapStcDlZoneIe> m_stcDlZoneIeList;
        private ReadOnlyCollection<IeDlMapChanMeasurementIe> m_chanMeasurementIeList;
        private ReadOnlyCollection<IeDlMapDataLocOtherBsIe> m_dataLocOtherBsIeList;
        private ReadOnlyCollection<IeDlMapCidSwitchIe> m_cidSwitchIeList;
        private ReadOnlyCollection<IeDlMapMimoDlBasicIe> m_mimoDlBasicIeList;
        private ReadOnlyCollection<IeDlMapMimoDlEnhancedIe> m_mimoDlEnhancedIeList;
        private ReadOnlyCollection<IeDlMapHarqSubMapPointerIe> m_harqSubMapPointerIeList;
        private ReadOnlyCollection<IeDlMapPhymodDlIe> m_phymodDlIeList;
        private ReadOnlyCollection<IeDlMapDlPuscBurstAllocOtherSegIe> m_dlPuscBurstAllocOtherSegIeList;
        private ReadOnlyCollection<IeDlMapUlInterfNoiseLevelIe> m_ulInterfNoiseLevelIeList;
        private ReadOnlyCollection<IeDlMapMbsMapIe> m_mbsMapIeList;
        private ReadOnlyCollection<IeDlMapHoAnchorActiveIe> m_hoAnchorActiveIeList;
        private ReadOnlyCollection<IeDlMapHoActiveAnchorIe> m_hoActiveAnchorIeList;
        private ReadOnlyCollection<IeDlMapHoCidTransMapIe> m_hoCidTransMapIeList;
        private ReadOnlyCollection<IeDlMapMimoOtherBsIe> m_mimoOtherBsIeList;
        private ReadOnlyCollection<IeDlMapMacroMimoDlBasicIe> m_macroMimoDlBasicIeList;
        private ReadOnlyCollection<IeDlMapSkipIe> m_skipIeList;
        private ReadOnlyCollection<IeDlMapHarqDlMapIe> m_harqDlMapIeList;
        private ReadOnlyCollection<IeDlMapHarqAckIe> m_harqAckIeList;
        private ReadOnlyCollection<IeDlMapEnhancedDlMapIe> m_enhancedDlMapIeList;
        private ReadOnlyCollection<IeDlMapClMimoDlEnhancedIe> m_clMimoDlEnhancedIeList;
        private ReadOnlyCollection<IeDlMapAasSdmaDlIe> m_aasSdmaDlIeList;
        private UInt64 m_timestamp;
        private UInt16 m_status;
        private UInt16 m_channel;
        private UInt16 m_preambleIndex;
        private IePhySyncFieldOfdma m_phySyncFd;
        private UInt16 m_dcdCount;
        private IeBsId m_bsId;
        private UInt16 m_numOfdmaSymbols;
        private UInt16 m_numberOfBurstProfileIe;
        private UInt16 m_numberOfBAasDlIe;
        private UInt16 m_numberOfStcDlZoneIe;
        private UInt16 m_numberOfChanMeasurementIe;
        private UInt16 m_numberOfDataLocOtherBsIe;
        private UInt16 m_numberOfCidSwitchIe;
        private UInt16 m_numberOfMimoDlBasicIe;
        private UInt16 m_numberOfMimoDlEnhancedIe;
        private UInt16 m_numberOfHarqSubMapPointerIe;
        private UInt16 m_numberOfPhymodDlIe;
        private UInt16 m_numberOfDlPuscBurstAllocOtherSegIe;
        private UInt16 m_numberOfUlInterfNoiseLevelIe;
        private UInt16 m_numberOfMbsMapIe;
        private UInt16 m_numberOfHoAnchorActiveIe;
        private UInt16 m_numberOfHoActiveAnchorIe;
        private UInt16 m_numberOfHoCidTransMapIe;
        private UInt16 m_numberOfMimoOtherBsIe;
        private UInt16 m_numberOfMacroMimoDlBasicIe;
        private UInt16 m_numberOfSkipIe;
        private UInt16 m_numberOfHarqDlMapIe;
        private UInt16 m_numberOfHarqAckIe;
        private UInt16 m_numberOfEnhancedDlMapIe;
        private UInt16 m_numberOfClMimoDlEnhancedIe;
        private UInt16 m_numberOfAasSdmaDlIe;
        public UInt64 Timestamp
        {
            get
            {
                return this.m_timestamp;
            }
            internal set
            {
                this.m_timestamp = value;
            }
        }
        public UInt16 Status
        {
            get
            {
                return this.m_status;
            }
            internal set
            {
                this.m_status = value;
            }
        }
        public UInt16 Channel
        {
            get
            {
                return this.m_channel;
            }
            internal set
            {
                this.m_channel = value;
            }
        }
        public UInt16 PreambleIndex
        {
            get
            {
                return this.m_preambleIndex;
            }
            internal set
            {
                this.m_preambleIndex = value;
            }
        }
        public IePhySyncFieldOfdma PhySyncFd
        {
            get
            {
                return this.m_phySyncFd;
            }
            internal set
            {
                this.m_phySyncFd = value;
            }
        }
        public UInt16 DcdCount
        {
            get
            {
                return this.m_dcdCount;
            }
            internal set
            {
                this.m_dcdCount = value;
            }
        }
        public IeBsId bsId
        {
            get
            {
                return this.m_bsId;
            }
            internal set
            {
                this.m_bsId = value;
            }
        }
        public UInt16 NumOfdmaSymbols
        {
            get
            {
                return this.m_numOfdmaSymbols;
            }
            internal set
            {
                this.m_numOfdmaSymbols = value;
            }
        }
        public UInt16 numberOfBurstProfileIe
        {
            get
            {
                return this.m_numberOfBurstProfileIe;
            }
            internal set
            {
                this.m_numberOfBurstProfileIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapBurstProfileIe> BurstProfileIeList
        {
            get
            {
                if (this.m_burstProfileIeList == null)
                {
                    this.m_burstProfileIeList = new ReadOnlyCollection<IeDlMapBurstProfileIe>(new List<IeDlMapBurstProfileIe>());
                }
                return this.m_burstProfileIeList;
            }
            internal set
            {
                this.m_burstProfileIeList = value;
            }
        }
        public UInt16 numberOfBAasDlIe
        {
            get
            {
                return this.m_numberOfBAasDlIe;
            }
            internal set
            {
                this.m_numberOfBAasDlIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapAasDlIe> AasDlIeList
        {
            get
            {
                if (this.m_aasDlIeList == null)
                {
                    this.m_aasDlIeList = new ReadOnlyCollection<IeDlMapAasDlIe>(new List<IeDlMapAasDlIe>());
                }
                return this.m_aasDlIeList;
            }
            internal set
            {
                this.m_aasDlIeList = value;
            }
        }
        public UInt16 numberOfStcDlZoneIe
        {
            get
            {
                return this.m_numberOfStcDlZoneIe;
            }
            internal set
            {
                this.m_numberOfStcDlZoneIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapStcDlZoneIe> StcDlZoneIeList
        {
            get
            {
                if (this.m_stcDlZoneIeList == null)
                {
                    this.m_stcDlZoneIeList = new ReadOnlyCollection<IeDlMapStcDlZoneIe>(new List<IeDlMapStcDlZoneIe>());
                }
                return this.m_stcDlZoneIeList;
            }
            internal set
            {
                this.m_stcDlZoneIeList = value;
            }
        }
        public UInt16 numberOfChanMeasurementIe
        {
            get
            {
                return this.m_numberOfChanMeasurementIe;
            }
            internal set
            {
                this.m_numberOfChanMeasurementIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapChanMeasurementIe> ChanMeasurementIeList
        {
            get
            {
                if (this.m_chanMeasurementIeList == null)
                {
                    this.m_chanMeasurementIeList = new ReadOnlyCollection<IeDlMapChanMeasurementIe>(new List<IeDlMapChanMeasurementIe>());
                }
                return this.m_chanMeasurementIeList;
            }
            internal set
            {
                this.m_chanMeasurementIeList = value;
            }
        }
        public UInt16 numberOfDataLocOtherBsIe
        {
            get
            {
                return this.m_numberOfDataLocOtherBsIe;
            }
            internal set
            {
                this.m_numberOfDataLocOtherBsIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapDataLocOtherBsIe> DataLocOtherBsIeList
        {
            get
            {
                if (this.m_dataLocOtherBsIeList == null)
                {
                    this.m_dataLocOtherBsIeList = new ReadOnlyCollection<IeDlMapDataLocOtherBsIe>(new List<IeDlMapDataLocOtherBsIe>());
                }
                return this.m_dataLocOtherBsIeList;
            }
            internal set
            {
                this.m_dataLocOtherBsIeList = value;
            }
        }
        public UInt16 numberOfCidSwitchIe
        {
            get
            {
                return this.m_numberOfCidSwitchIe;
            }
            internal set
            {
                this.m_numberOfCidSwitchIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapCidSwitchIe> CidSwitchIeList
        {
            get
            {
                if (this.m_cidSwitchIeList == null)
                {
                    this.m_cidSwitchIeList = new ReadOnlyCollection<IeDlMapCidSwitchIe>(new List<IeDlMapCidSwitchIe>());
                }
                return this.m_cidSwitchIeList;
            }
            internal set
            {
                this.m_cidSwitchIeList = value;
            }
        }
        public UInt16 numberOfMimoDlBasicIe
        {
            get
            {
                return this.m_numberOfMimoDlBasicIe;
            }
            internal set
            {
                this.m_numberOfMimoDlBasicIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapMimoDlBasicIe> MimoDlBasicIeList
        {
            get
            {
                if (this.m_mimoDlBasicIeList == null)
                {
                    this.m_mimoDlBasicIeList = new ReadOnlyCollection<IeDlMapMimoDlBasicIe>(new List<IeDlMapMimoDlBasicIe>());
                }
                return this.m_mimoDlBasicIeList;
            }
            internal set
            {
                this.m_mimoDlBasicIeList = value;
            }
        }
        public UInt16 numberOfMimoDlEnhancedIe
        {
            get
            {
                return this.m_numberOfMimoDlEnhancedIe;
            }
            internal set
            {
                this.m_numberOfMimoDlEnhancedIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapMimoDlEnhancedIe> MimoDlEnhancedIeList
        {
            get
            {
                if (this.m_mimoDlEnhancedIeList == null)
                {
                    this.m_mimoDlEnhancedIeList = new ReadOnlyCollection<IeDlMapMimoDlEnhancedIe>(new List<IeDlMapMimoDlEnhancedIe>());
                }
                return this.m_mimoDlEnhancedIeList;
            }
            internal set
            {
                this.m_mimoDlEnhancedIeList = value;
            }
        }
        public UInt16 numberOfHarqSubMapPointerIe
        {
            get
            {
                return this.m_numberOfHarqSubMapPointerIe;
            }
            internal set
            {
                this.m_numberOfHarqSubMapPointerIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapHarqSubMapPointerIe> HarqSubMapPointerIeList
        {
            get
            {
                if (this.m_harqSubMapPointerIeList == null)
                {
                    this.m_harqSubMapPointerIeList = new ReadOnlyCollection<IeDlMapHarqSubMapPointerIe>(new List<IeDlMapHarqSubMapPointerIe>());
                }
                return this.m_harqSubMapPointerIeList;
            }
            internal set
            {
                this.m_harqSubMapPointerIeList = value;
            }
        }
        public UInt16 numberOfPhymodDlIe
        {
            get
            {
                return this.m_numberOfPhymodDlIe;
            }
            internal set
            {
                this.m_numberOfPhymodDlIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapPhymodDlIe> PhymodDlIeList
        {
            get
            {
                if (this.m_phymodDlIeList == null)
                {
                    this.m_phymodDlIeList = new ReadOnlyCollection<IeDlMapPhymodDlIe>(new List<IeDlMapPhymodDlIe>());
                }
                return this.m_phymodDlIeList;
            }
            internal set
            {
                this.m_phymodDlIeList = value;
            }
        }
        public UInt16 numberOfDlPuscBurstAllocOtherSegIe
        {
            get
            {
                return this.m_numberOfDlPuscBurstAllocOtherSegIe;
            }
            internal set
            {
                this.m_numberOfDlPuscBurstAllocOtherSegIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapDlPuscBurstAllocOtherSegIe> DlPuscBurstAllocOtherSegIeList
        {
            get
            {
                if (this.m_dlPuscBurstAllocOtherSegIeList == null)
                {
                    this.m_dlPuscBurstAllocOtherSegIeList = new ReadOnlyCollection<IeDlMapDlPuscBurstAllocOtherSegIe>(new List<IeDlMapDlPuscBurstAllocOtherSegIe>());
                }
                return this.m_dlPuscBurstAllocOtherSegIeList;
            }
            internal set
            {
                this.m_dlPuscBurstAllocOtherSegIeList = value;
            }
        }
        public UInt16 numberOfUlInterfNoiseLevelIe
        {
            get
            {
                return this.m_numberOfUlInterfNoiseLevelIe;
            }
            internal set
            {
                this.m_numberOfUlInterfNoiseLevelIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapUlInterfNoiseLevelIe> UlInterfNoiseLevelIeList
        {
            get
            {
                if (this.m_ulInterfNoiseLevelIeList == null)
                {
                    this.m_ulInterfNoiseLevelIeList = new ReadOnlyCollection<IeDlMapUlInterfNoiseLevelIe>(new List<IeDlMapUlInterfNoiseLevelIe>());
                }
                return this.m_ulInterfNoiseLevelIeList;
            }
            internal set
            {
                this.m_ulInterfNoiseLevelIeList = value;
            }
        }
        public UInt16 numberOfMbsMapIe
        {
            get
            {
                return this.m_numberOfMbsMapIe;
            }
            internal set
            {
                this.m_numberOfMbsMapIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapMbsMapIe> MbsMapIeList
        {
            get
            {
                if (this.m_mbsMapIeList == null)
                {
                    this.m_mbsMapIeList = new ReadOnlyCollection<IeDlMapMbsMapIe>(new List<IeDlMapMbsMapIe>());
                }
                return this.m_mbsMapIeList;
            }
            internal set
            {
                this.m_mbsMapIeList = value;
            }
        }
        public UInt16 numberOfHoAnchorActiveIe
        {
            get
            {
                return this.m_numberOfHoAnchorActiveIe;
            }
            internal set
            {
                this.m_numberOfHoAnchorActiveIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapHoAnchorActiveIe> HoAnchorActiveIeList
        {
            get
            {
                if (this.m_hoAnchorActiveIeList == null)
                {
                    this.m_hoAnchorActiveIeList = new ReadOnlyCollection<IeDlMapHoAnchorActiveIe>(new List<IeDlMapHoAnchorActiveIe>());
                }
                return this.m_hoAnchorActiveIeList;
            }
            internal set
            {
                this.m_hoAnchorActiveIeList = value;
            }
        }
        public UInt16 numberOfHoActiveAnchorIe
        {
            get
            {
                return this.m_numberOfHoActiveAnchorIe;
            }
            internal set
            {
                this.m_numberOfHoActiveAnchorIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapHoActiveAnchorIe> HoActiveAnchorIeList
        {
            get
            {
                if (this.m_hoActiveAnchorIeList == null)
                {
                    this.m_hoActiveAnchorIeList = new ReadOnlyCollection<IeDlMapHoActiveAnchorIe>(new List<IeDlMapHoActiveAnchorIe>());
                }
                return this.m_hoActiveAnchorIeList;
            }
            internal set
            {
                this.m_hoActiveAnchorIeList = value;
            }
        }
        public UInt16 numberOfHoCidTransMapIe
        {
            get
            {
                return this.m_numberOfHoCidTransMapIe;
            }
            internal set
            {
                this.m_numberOfHoCidTransMapIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapHoCidTransMapIe> HoCidTransMapIeList
        {
            get
            {
                if (this.m_hoCidTransMapIeList == null)
                {
                    this.m_hoCidTransMapIeList = new ReadOnlyCollection<IeDlMapHoCidTransMapIe>(new List<IeDlMapHoCidTransMapIe>());
                }
                return this.m_hoCidTransMapIeList;
            }
            internal set
            {
                this.m_hoCidTransMapIeList = value;
            }
        }
        public UInt16 numberOfMimoOtherBsIe
        {
            get
            {
                return this.m_numberOfMimoOtherBsIe;
            }
            internal set
            {
                this.m_numberOfMimoOtherBsIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapMimoOtherBsIe> MimoOtherBsIeList
        {
            get
            {
                if (this.m_mimoOtherBsIeList == null)
                {
                    this.m_mimoOtherBsIeList = new ReadOnlyCollection<IeDlMapMimoOtherBsIe>(new List<IeDlMapMimoOtherBsIe>());
                }
                return this.m_mimoOtherBsIeList;
            }
            internal set
            {
                this.m_mimoOtherBsIeList = value;
            }
        }
        public UInt16 numberOfMacroMimoDlBasicIe
        {
            get
            {
                return this.m_numberOfMacroMimoDlBasicIe;
            }
            internal set
            {
                this.m_numberOfMacroMimoDlBasicIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapMacroMimoDlBasicIe> MacroMimoDlBasicIeList
        {
            get
            {
                if (this.m_macroMimoDlBasicIeList == null)
                {
                    this.m_macroMimoDlBasicIeList = new ReadOnlyCollection<IeDlMapMacroMimoDlBasicIe>(new List<IeDlMapMacroMimoDlBasicIe>());
                }
                return this.m_macroMimoDlBasicIeList;
            }
            internal set
            {
                this.m_macroMimoDlBasicIeList = value;
            }
        }
        public UInt16 numberOfSkipIe
        {
            get
            {
                return this.m_numberOfSkipIe;
            }
            internal set
            {
                this.m_numberOfSkipIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapSkipIe> SkipIeList
        {
            get
            {
                if (this.m_skipIeList == null)
                {
                    this.m_skipIeList = new ReadOnlyCollection<IeDlMapSkipIe>(new List<IeDlMapSkipIe>());
                }
                return this.m_skipIeList;
            }
            internal set
            {
                this.m_skipIeList = value;
            }
        }
        public UInt16 numberOfHarqDlMapIe
        {
            get
            {
                return this.m_numberOfHarqDlMapIe;
            }
            internal set
            {
                this.m_numberOfHarqDlMapIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapHarqDlMapIe> HarqDlMapIeList
        {
            get
            {
                if (this.m_harqDlMapIeList == null)
                {
                    this.m_harqDlMapIeList = new ReadOnlyCollection<IeDlMapHarqDlMapIe>(new List<IeDlMapHarqDlMapIe>());
                }
                return this.m_harqDlMapIeList;
            }
            internal set
            {
                this.m_harqDlMapIeList = value;
            }
        }
        public UInt16 numberOfHarqAckIe
        {
            get
            {
                return this.m_numberOfHarqAckIe;
            }
            internal set
            {
                this.m_numberOfHarqAckIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapHarqAckIe> HarqAckIeList
        {
            get
            {
                if (this.m_harqAckIeList == null)
                {
                    this.m_harqAckIeList = new ReadOnlyCollection<IeDlMapHarqAckIe>(new List<IeDlMapHarqAckIe>());
                }
                return this.m_harqAckIeList;
            }
            internal set
            {
                this.m_harqAckIeList = value;
            }
        }
        public UInt16 numberOfEnhancedDlMapIe
        {
            get
            {
                return this.m_numberOfEnhancedDlMapIe;
            }
            internal set
            {
                this.m_numberOfEnhancedDlMapIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapEnhancedDlMapIe> EnhancedDlMapIeList
        {
            get
            {
                if (this.m_enhancedDlMapIeList == null)
                {
                    this.m_enhancedDlMapIeList = new ReadOnlyCollection<IeDlMapEnhancedDlMapIe>(new List<IeDlMapEnhancedDlMapIe>());
                }
                return this.m_enhancedDlMapIeList;
            }
            internal set
            {
                this.m_enhancedDlMapIeList = value;
            }
        }
        public UInt16 numberOfClMimoDlEnhancedIe
        {
            get
            {
                return this.m_numberOfClMimoDlEnhancedIe;
            }
            internal set
            {
                this.m_numberOfClMimoDlEnhancedIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapClMimoDlEnhancedIe> ClMimoDlEnhancedIeList
        {
            get
            {
                if (this.m_clMimoDlEnhancedIeList == null)
                {
                    this.m_clMimoDlEnhancedIeList = new ReadOnlyCollection<IeDlMapClMimoDlEnhancedIe>(new List<IeDlMapClMimoDlEnhancedIe>());
                }
                return this.m_clMimoDlEnhancedIeList;
            }
            internal set
            {
                this.m_clMimoDlEnhancedIeList = value;
            }
        }
        public UInt16 numberOfAasSdmaDlIe
        {
            get
            {
                return this.m_numberOfAasSdmaDlIe;
            }
            internal set
            {
                this.m_numberOfAasSdmaDlIe = value;
            }
        }
        public ReadOnlyCollection<IeDlMapAasSdmaDlIe> AasSdmaDlIeList
        {
            get
            {
                if (this.m_aasSdmaDlIeList == null)
                {
                    this.m_aasSdmaDlIeList = new ReadOnlyCollection<IeDlMapAasSdmaDlIe>(new List<IeDlMapAasSdmaDlIe>());
                }
                return this.m_aasSdmaDlIeList;
            }
            internal set
            {
                this.m_aasSdmaDlIeList = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Timestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PreambleIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IePhySyncFieldOfdma phySyncValue = new IePhySyncFieldOfdma();
            phySyncValue.Decode(frame, cursor, context);
            this.PhySyncFd = phySyncValue;
            this.DcdCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeBsId bsIdValue = new IeBsId();
            bsIdValue.Decode(frame, cursor, context);
            this.bsId = bsIdValue;
            this.NumOfdmaSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.numberOfBurstProfileIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num = 0;
            if (this.numberOfBurstProfileIe > 65536)
                num = 65536;
            else
                num = this.numberOfBurstProfileIe;
            List<IeDlMapBurstProfileIe> burstProfileIeList = new List<IeDlMapBurstProfileIe>(num);
            for (int i = 0; i < numberOfBurstProfileIe; i++)
            {
                IeDlMapBurstProfileIe burstProfileIe = new IeDlMapBurstProfileIe();
                burstProfileIe.Decode(frame, cursor, context);
                burstProfileIeList.Add(burstProfileIe);
            }
            this.BurstProfileIeList = new ReadOnlyCollection<IeDlMapBurstProfileIe>(burstProfileIeList);
            this.numberOfBAasDlIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num2 = 0;
            if (this.numberOfBAasDlIe > 65536)
                num2 = 65536;
            else
                num2 = this.numberOfBAasDlIe;
            List<IeDlMapAasDlIe> aasDlIeList = new List<IeDlMapAasDlIe>(num2);
            for (int m = 0; m < numberOfBAasDlIe; m++)
            {
                IeDlMapAasDlIe aasDlIe = new IeDlMapAasDlIe();
                aasDlIe.Decode(frame, cursor, context);
                aasDlIeList.Add(aasDlIe);
            }
            this.AasDlIeList = new ReadOnlyCollection<IeDlMapAasDlIe>(aasDlIeList);
            this.numberOfStcDlZoneIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num3 = 0;
            if (this.numberOfStcDlZoneIe > 65536)
                num3 = 65536;
            else
                num3 = this.numberOfStcDlZoneIe;
            List<IeDlMapStcDlZoneIe> stcDlZoneIeList = new List<IeDlMapStcDlZoneIe>(num3);
            for (int n = 0; n < numberOfStcDlZoneIe; n++)
            {
                IeDlMapStcDlZoneIe stcDlZoneIe = new IeDlMapStcDlZoneIe();
                stcDlZoneIe.Decode(frame, cursor, context);
                stcDlZoneIeList.Add(stcDlZoneIe);
            }
            this.StcDlZoneIeList = new ReadOnlyCollection<IeDlMapStcDlZoneIe>(stcDlZoneIeList);
            this.numberOfChanMeasurementIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num4 = 0;
            if (this.numberOfChanMeasurementIe > 65536)
                num4 = 65536;
            else
                num4 = this.numberOfChanMeasurementIe;
            List<IeDlMapChanMeasurementIe> chanMeasurementIeList = new List<IeDlMapChanMeasurementIe>(num4);
            for (int o = 0; o < numberOfChanMeasurementIe; o++)
            {
                IeDlMapChanMeasurementIe chanMeasurementIe = new IeDlMapChanMeasurementIe();
                chanMeasurementIe.Decode(frame, cursor, context);
                chanMeasurementIeList.Add(chanMeasurementIe);
            }
            this.ChanMeasurementIeList = new ReadOnlyCollection<IeDlMapChanMeasurementIe>(chanMeasurementIeList);
            this.numberOfDataLocOtherBsIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num5 = 0;
            if (this.numberOfDataLocOtherBsIe > 65536)
                num5 = 65536;
            else
                num5 = this.numberOfDataLocOtherBsIe;
            List<IeDlMapDataLocOtherBsIe> dataLocOtherBsIeList = new List<IeDlMapDataLocOtherBsIe>(num5);
            for (int p = 0; p < numberOfDataLocOtherBsIe; p++)
            {
                IeDlMapDataLocOtherBsIe dataLocOtherBsIe = new IeDlMapDataLocOtherBsIe();
                dataLocOtherBsIe.Decode(frame, cursor, context);
                dataLocOtherBsIeList.Add(dataLocOtherBsIe);
            }
            this.DataLocOtherBsIeList = new ReadOnlyCollection<IeDlMapDataLocOtherBsIe>(dataLocOtherBsIeList);
            this.numberOfCidSwitchIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num6 = 0;
            if (this.numberOfCidSwitchIe > 65536)
                num6 = 65536;
            else
                num6 = this.numberOfCidSwitchIe;
            List<IeDlMapCidSwitchIe> cidSwitchIeList = new List<IeDlMapCidSwitchIe>(num6);
            for (int q = 0; q < numberOfCidSwitchIe; q++)
            {
                IeDlMapCidSwitchIe cidSwitchIe = new IeDlMapCidSwitchIe();
                cidSwitchIe.Decode(frame, cursor, context);
                cidSwitchIeList.Add(cidSwitchIe);
            }
            this.CidSwitchIeList = new ReadOnlyCollection<IeDlMapCidSwitchIe>(cidSwitchIeList);
            this.numberOfMimoDlBasicIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num7 = 0;
            if (this.numberOfMimoDlBasicIe > 65536)
                num7 = 65536;
            else
                num7 = this.numberOfMimoDlBasicIe;
            List<IeDlMapMimoDlBasicIe> mimoDlBasicIeList = new List<IeDlMapMimoDlBasicIe>(num7);
            for (int r = 0; r < numberOfMimoDlBasicIe; r++)
            {
                IeDlMapMimoDlBasicIe mimoDlBasicIe = new IeDlMapMimoDlBasicIe();
                mimoDlBasicIe.Decode(frame, cursor, context);
                mimoDlBasicIeList.Add(mimoDlBasicIe);
            }
            this.MimoDlBasicIeList = new ReadOnlyCollection<IeDlMapMimoDlBasicIe>(mimoDlBasicIeList);
            this.numberOfMimoDlEnhancedIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num8 = 0;
            if (this.numberOfMimoDlEnhancedIe > 65536)
                num8 = 65536;
            else
                num8 = this.numberOfMimoDlEnhancedIe;
            List<IeDlMapMimoDlEnhancedIe> mimoDlEnhancedIeList = new List<IeDlMapMimoDlEnhancedIe>(num8);
            for (int s = 0; s < numberOfMimoDlEnhancedIe; s++)
            {
                IeDlMapMimoDlEnhancedIe mimoDlEnhancedIe = new IeDlMapMimoDlEnhancedIe();
                mimoDlEnhancedIe.Decode(frame, cursor, context);
                mimoDlEnhancedIeList.Add(mimoDlEnhancedIe);
            }
            this.MimoDlEnhancedIeList = new ReadOnlyCollection<IeDlMapMimoDlEnhancedIe>(mimoDlEnhancedIeList);
            this.numberOfHarqSubMapPointerIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num9 = 0;
            if (this.numberOfHarqSubMapPointerIe > 65536)
                num9 = 65536;
            else
                num9 = this.numberOfHarqSubMapPointerIe;
            List<IeDlMapHarqSubMapPointerIe> harqSubMapPointerIeList = new List<IeDlMapHarqSubMapPointerIe>(num9);
            for (int t = 0; t < numberOfHarqSubMapPointerIe; t++)
            {
                IeDlMapHarqSubMapPointerIe harqSubMapPointerIe = new IeDlMapHarqSubMapPointerIe();
                harqSubMapPointerIe.Decode(frame, cursor, context);
                harqSubMapPointerIeList.Add(harqSubMapPointerIe);
            }
            this.HarqSubMapPointerIeList = new ReadOnlyCollection<IeDlMapHarqSubMapPointerIe>(harqSubMapPointerIeList);
            this.numberOfPhymodDlIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num10 = 0;
            if (this.numberOfPhymodDlIe > 65536)
                num10 = 65536;
            else
                num10 = this.numberOfPhymodDlIe;
            List<IeDlMapPhymodDlIe> phymodDlIeList = new List<IeDlMapPhymodDlIe>(num10);
            for (int u = 0; u < numberOfPhymodDlIe; u++)
            {
                IeDlMapPhymodDlIe phymodDlIe = new IeDlMapPhymodDlIe();
                phymodDlIe.Decode(frame, cursor, context);
                phymodDlIeList.Add(phymodDlIe);
            }
            this.PhymodDlIeList = new ReadOnlyCollection<IeDlMapPhymodDlIe>(phymodDlIeList);
            this.numberOfDlPuscBurstAllocOtherSegIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num11 = 0;
            if (this.numberOfDlPuscBurstAllocOtherSegIe > 65536)
                num11 = 65536;
            else
                num11 = this.numberOfDlPuscBurstAllocOtherSegIe;
            List<IeDlMapDlPuscBurstAllocOtherSegIe> dlPuscBurstAllocOtherSegIeList = new List<IeDlMapDlPuscBurstAllocOtherSegIe>(num11);
            for (int v = 0; v < numberOfDlPuscBurstAllocOtherSegIe; v++)
            {
                IeDlMapDlPuscBurstAllocOtherSegIe dlPuscBurstAllocOtherSegIe = new IeDlMapDlPuscBurstAllocOtherSegIe();
                dlPuscBurstAllocOtherSegIe.Decode(frame, cursor, context);
                dlPuscBurstAllocOtherSegIeList.Add(dlPuscBurstAllocOtherSegIe);
            }
            this.DlPuscBurstAllocOtherSegIeList = new ReadOnlyCollection<IeDlMapDlPuscBurstAllocOtherSegIe>(dlPuscBurstAllocOtherSegIeList);
            this.numberOfUlInterfNoiseLevelIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num12 = 0;
            if (this.numberOfUlInterfNoiseLevelIe > 65536)
                num12 = 65536;
            else
                num12 = this.numberOfUlInterfNoiseLevelIe;
            List<IeDlMapUlInterfNoiseLevelIe> ulInterfNoiseLevelIeList = new List<IeDlMapUlInterfNoiseLevelIe>(num12);
            for (int i = 0; i < numberOfUlInterfNoiseLevelIe; i++)
            {
                IeDlMapUlInterfNoiseLevelIe ulInterfNoiseLevelIe = new IeDlMapUlInterfNoiseLevelIe();
                ulInterfNoiseLevelIe.Decode(frame, cursor, context);
                ulInterfNoiseLevelIeList.Add(ulInterfNoiseLevelIe);
            }
            this.UlInterfNoiseLevelIeList = new ReadOnlyCollection<IeDlMapUlInterfNoiseLevelIe>(ulInterfNoiseLevelIeList);
            this.numberOfMbsMapIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num13 = 0;
            if (this.numberOfMbsMapIe > 65536)
                num13 = 65536;
            else
                num13 = this.numberOfMbsMapIe;
            List<IeDlMapMbsMapIe> mbsMapIeList = new List<IeDlMapMbsMapIe>(num13);
            for (int others = 0; others < numberOfMbsMapIe; others++)
            {
                IeDlMapMbsMapIe mbsMapIe = new IeDlMapMbsMapIe();
                mbsMapIe.Decode(frame, cursor, context);
                mbsMapIeList.Add(mbsMapIe);
            }
            this.MbsMapIeList = new ReadOnlyCollection<IeDlMapMbsMapIe>(mbsMapIeList);
            this.numberOfHoAnchorActiveIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num14 = 0;
            if (this.numberOfHoAnchorActiveIe > 65536)
                num14 = 65536;
            else
                num14 = this.numberOfHoAnchorActiveIe;
            List<IeDlMapHoAnchorActiveIe> hoAnchorActiveIeList = new List<IeDlMapHoAnchorActiveIe>(num14);
            for (int may = 0; may < numberOfHoAnchorActiveIe; may++)
            {
                IeDlMapHoAnchorActiveIe hoAnchorActiveIe = new IeDlMapHoAnchorActiveIe();
                hoAnchorActiveIe.Decode(frame, cursor, context);
                hoAnchorActiveIeList.Add(hoAnchorActiveIe);
            }
            this.HoAnchorActiveIeList = new ReadOnlyCollection<IeDlMapHoAnchorActiveIe>(hoAnchorActiveIeList);
            this.numberOfHoActiveAnchorIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num15 = 0;
            if (this.numberOfHoActiveAnchorIe > 65536)
                num15 = 65536;
            else
                num15 = this.numberOfHoActiveAnchorIe;
            List<IeDlMapHoActiveAnchorIe> hoActiveAnchorIeList = new List<IeDlMapHoActiveAnchorIe>(num15);
            for (int may = 0; may < numberOfHoActiveAnchorIe; may++)
            {
                IeDlMapHoActiveAnchorIe hoActiveAnchorIe = new IeDlMapHoActiveAnchorIe();
                hoActiveAnchorIe.Decode(frame, cursor, context);
                hoActiveAnchorIeList.Add(hoActiveAnchorIe);
            }
            this.HoActiveAnchorIeList = new ReadOnlyCollection<IeDlMapHoActiveAnchorIe>(hoActiveAnchorIeList);
            this.numberOfHoCidTransMapIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num16 = 0;
            if (this.numberOfHoCidTransMapIe > 65536)
                num16 = 65536;
            else
                num16 = this.numberOfHoCidTransMapIe;
            List<IeDlMapHoCidTransMapIe> hoCidTransMapIeList = new List<IeDlMapHoCidTransMapIe>(num16);
            for (int might = 0; might < numberOfHoCidTransMapIe; might++)
            {
                IeDlMapHoCidTransMapIe hoCidTransMapIe = new IeDlMapHoCidTransMapIe();
                hoCidTransMapIe.Decode(frame, cursor, context);
                hoCidTransMapIeList.Add(hoCidTransMapIe);
            }
            this.HoCidTransMapIeList = new ReadOnlyCollection<IeDlMapHoCidTransMapIe>(hoCidTransMapIeList);
            this.numberOfMimoOtherBsIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num17 = 0;
            if (this.numberOfMimoOtherBsIe > 65536)
                num17 = 65536;
            else
                num17 = this.numberOfMimoOtherBsIe;
            List<IeDlMapMimoOtherBsIe> mimoOtherBsIeList = new List<IeDlMapMimoOtherBsIe>(num17);
            for (int might = 0; might < numberOfMimoOtherBsIe; might++)
            {
                IeDlMapMimoOtherBsIe mimoOtherBsIe = new IeDlMapMimoOtherBsIe();
                mimoOtherBsIe.Decode(frame, cursor, context);
                mimoOtherBsIeList.Add(mimoOtherBsIe);
            }
            this.MimoOtherBsIeList = new ReadOnlyCollection<IeDlMapMimoOtherBsIe>(mimoOtherBsIeList);
            this.numberOfMacroMimoDlBasicIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num18 = 0;
            if (this.numberOfMacroMimoDlBasicIe > 65536)
                num18 = 65536;
            else
                num18 = this.numberOfMacroMimoDlBasicIe;
            List<IeDlMapMacroMimoDlBasicIe> macroMimoDlBasicIeList = new List<IeDlMapMacroMimoDlBasicIe>(num18);
            for (int n = 0; n < numberOfMacroMimoDlBasicIe; n++)
            {
                IeDlMapMacroMimoDlBasicIe macroMimoDlBasicIe = new IeDlMapMacroMimoDlBasicIe();
                macroMimoDlBasicIe.Decode(frame, cursor, context);
                macroMimoDlBasicIeList.Add(macroMimoDlBasicIe);
            }
            this.MacroMimoDlBasicIeList = new ReadOnlyCollection<IeDlMapMacroMimoDlBasicIe>(macroMimoDlBasicIeList);
            this.numberOfSkipIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num19 = 0;
            if (this.numberOfSkipIe > 65536)
                num19 = 65536;
            else
                num19 = this.numberOfSkipIe;
            List<IeDlMapSkipIe> skipIeList = new List<IeDlMapSkipIe>(num19);
            for (int i = 0; i < numberOfSkipIe; i++)
            {
                IeDlMapSkipIe skipIe = new IeDlMapSkipIe();
                skipIe.Decode(frame, cursor, context);
                skipIeList.Add(skipIe);
            }
            this.SkipIeList = new ReadOnlyCollection<IeDlMapSkipIe>(skipIeList);
            this.numberOfHarqDlMapIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num20 = 0;
            if (this.numberOfHarqDlMapIe > 65536)
                num20 = 65536;
            else
                num20 = this.numberOfHarqDlMapIe;
            List<IeDlMapHarqDlMapIe> harqDlMapIeList = new List<IeDlMapHarqDlMapIe>(num20);
            for (int i = 0; i < numberOfHarqDlMapIe; i++)
            {
                IeDlMapHarqDlMapIe harqDlMapIe = new IeDlMapHarqDlMapIe();
                harqDlMapIe.Decode(frame, cursor, context);
                harqDlMapIeList.Add(harqDlMapIe);
            }

            this.HarqDlMapIeList = new ReadOnlyCollection<IeDlMapHarqDlMapIe>(harqDlMapIeList);
            this.numberOfHarqAckIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num21 = 0;
            if (this.numberOfHarqAckIe > 65536)
                num21 = 65536;
            else
                num21 = this.numberOfHarqAckIe;
            List<IeDlMapHarqAckIe> harqAckIeList = new List<IeDlMapHarqAckIe>(num21);
            for (int i = 0; i < numberOfHarqAckIe; i++)
            {
                IeDlMapHarqAckIe harqAckIe = new IeDlMapHarqAckIe();
                harqAckIe.Decode(frame, cursor, context);
                harqAckIeList.Add(harqAckIe);
            }
            this.HarqAckIeList = new ReadOnlyCollection<IeDlMapHarqAckIe>(harqAckIeList);
            this.numberOfEnhancedDlMapIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num22 = 0;
            if (this.numberOfEnhancedDlMapIe > 65536)
                num22 = 65536;
            else
                num22 = this.numberOfEnhancedDlMapIe;
            List<IeDlMapEnhancedDlMapIe> enhancedDlMapIeList = new List<IeDlMapEnhancedDlMapIe>(num22);
            for (int i = 0; i < numberOfEnhancedDlMapIe; i++)
            {
                IeDlMapEnhancedDlMapIe enhancedDlMapIe = new IeDlMapEnhancedDlMapIe();
                enhancedDlMapIe.Decode(frame, cursor, context);
                enhancedDlMapIeList.Add(enhancedDlMapIe);
            }
            this.EnhancedDlMapIeList = new ReadOnlyCollection<IeDlMapEnhancedDlMapIe>(enhancedDlMapIeList);
            this.numberOfClMimoDlEnhancedIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num23 = 0;
            if (this.numberOfClMimoDlEnhancedIe > 65536)
                num23 = 65536;
            else
                num23 = this.numberOfClMimoDlEnhancedIe;
            List<IeDlMapClMimoDlEnhancedIe> clMimoDlEnhancedIeList = new List<IeDlMapClMimoDlEnhancedIe>(num23);
            for (int i = 0; i < numberOfClMimoDlEnhancedIe; i++)
            {
                IeDlMapClMimoDlEnhancedIe clMimoDlEnhancedIe = new IeDlMapClMimoDlEnhancedIe();
                clMimoDlEnhancedIe.Decode(frame, cursor, context);
                clMimoDlEnhancedIeList.Add(clMimoDlEnhancedIe);
            }
            this.ClMimoDlEnhancedIeList = new ReadOnlyCollection<IeDlMapClMimoDlEnhancedIe>(clMimoDlEnhancedIeList);
            this.numberOfAasSdmaDlIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int num24 = 0;
            if (this.numberOfAasSdmaDlIe > 65536)
                num24 = 65536;
            else
                num24 = this.numberOfAasSdmaDlIe;
            List<IeDlMapAasSdmaDlIe> aasSdmaDlIeList = new List<IeDlMapAasSdmaDlIe>(num24);
            for (int i = 0; i < numberOfAasSdmaDlIe; i++)
            {
                IeDlMapAasSdmaDlIe aasSdmaDlIe = new IeDlMapAasSdmaDlIe();
                aasSdmaDlIe.Decode(frame, cursor, context);
                aasSdmaDlIeList.Add(aasSdmaDlIe);
            }
            this.AasSdmaDlIeList = new ReadOnlyCollection<IeDlMapAasSdmaDlIe>(aasSdmaDlIeList);
        }
    }
}
