#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// UL CRL definition
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUpCrl
    {
        /// <summary>
        /// 0-type UL TX time slotnumber–defines the total number of time slot available for tx
        /// </summary>
        private ushort _txTsNum;

        /// <summary>
        /// 0-type UL TX time slotnumber–defines the total number of time slot available for tx
        /// </summary>
        public ushort TxTsNum
        {
            get { return _txTsNum; }
            internal set { _txTsNum = value; }
        }

        /// <summary>
        /// Tx Repetition period:1: no repetition, 2: repeat twice, 3: repeat three time.etc.- [1-7](=2^n)
        /// </summary>
        private ushort _txRepetitionPeriod;

        /// <summary>
        /// Tx Repetition period:1: no repetition, 2: repeat twice, 3: repeat three time.etc.- [1-7](=2^n)
        /// </summary>
        public ushort TxRepetitionPeriod
        {
            get { return _txRepetitionPeriod; }
            internal set { _txRepetitionPeriod = value; }
        }

        /// <summary>
        /// tx Repetition Length: No. of UL sub frame transmitted before repetition-[1-8]
        /// </summary>
        private ushort _txRepetitionLen;

        /// <summary>
        /// tx Repetition Length: No. of UL sub frame transmitted before repetition-[1-8]
        /// </summary>
        public ushort TxRepetitionLen
        {
            get { return _txRepetitionLen; }
            internal set { _txRepetitionLen = value; }
        }

        /// <summary>
        /// UL CCTrCH Indicator: relative offset of UL CCTrCH for radio link-[0-3 bit]
        /// </summary> 
        private ushort _ulcctrchOffset;

        /// <summary>
        /// UL CCTrCH Indicator: relative offset of UL CCTrCH for radio link-[0-3 bit]
        /// </summary> 
        public ushort UlcctrchOffset
        {
            get { return _ulcctrchOffset; }
            internal set { _ulcctrchOffset = value; }
        }

        /// <summary>
        /// Max Allowed UL TX Power
        /// </summary>
        private ushort _maxAllowedUlTxPower;

        /// <summary>
        /// Max Allowed UL TX Power
        /// </summary>
        public ushort MaxAllowedUlTxPower
        {
            get { return _maxAllowedUlTxPower; }
            internal set { _maxAllowedUlTxPower = value; }
        }

        /// <summary>
        /// UL power control info: Initial Tx power level of the UE
        /// </summary>
        private ushort _powerLevel;

        /// <summary>
        /// UL power control info: Initial Tx power level of the UE
        /// </summary>
        public ushort PowerLevel
        {
            get { return _powerLevel; }
            internal set { _powerLevel = value; }
        }

        /// <summary>
        /// UL power control info: tpc step size:0(raw value=2)- 0.5dB , 1(raw value=3)-1dB, 2(raw value=4)-1.5dB, 3(raw value=5)-2dB
        /// </summary>
        private ushort _tpcStepSize;

        /// <summary>
        /// UL power control info: tpc step size:0(raw value=2)- 0.5dB , 1(raw value=3)-1dB, 2(raw value=4)-1.5dB, 3(raw value=5)-2dB
        /// </summary>
        public ushort TpcStepSize
        {
            get { return _tpcStepSize; }
            internal set { _tpcStepSize = value; }
        }

        /// <summary>
        /// UL power control info: SS step size: 0(raw value=2)- 0.5dB , 1(raw value=3)-1dB, 2(raw value=4)-1.5dB, 3(raw value=5)-2dB
        /// </summary>
        private ushort _ssStepSize;

        /// <summary>
        /// UL power control info: SS step size: 0(raw value=2)- 0.5dB , 1(raw value=3)-1dB, 2(raw value=4)-1.5dB, 3(raw value=5)-2dB
        /// </summary>
        public ushort SsStepSize
        {
            get { return _ssStepSize; }
            internal set { _ssStepSize = value; }
        }

        /// <summary>
        /// SS command Frequency: 1(raw value=2) – every slot,2(raw value=3) – every 2 slot,4(raw value=5) – every 4 slot,8(raw value =9)– every 8 slot.
        /// </summary>
        private ushort _ssFrequency;

        /// <summary>
        /// SS command Frequency: 1(raw value=2) – every slot,2(raw value=3) – every 2 slot,4(raw value=5) – every 4 slot,8(raw value =9)– every 8 slot.
        /// </summary>
        public ushort SsFrequency
        {
            get { return _ssFrequency; }
            internal set { _ssFrequency = value; }
        }

        /// <summary>
        /// UL DPCH info: ULDPCH offset: [0-4 bit]
        /// </summary>
        private ushort _ulDpchOffset;

        /// <summary>
        /// UL DPCH info: ULDPCH offset: [0-4 bit]
        /// </summary>
        public ushort UlDpchOffset
        {
            get { return _ulDpchOffset; }
            internal set { _ulDpchOffset = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TxTsNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TxRepetitionPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TxRepetitionLen = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UlcctrchOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            MaxAllowedUlTxPower = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PowerLevel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TpcStepSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SsStepSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SsFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UlDpchOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

    }

    /// <summary>
    /// L2 UL HSDPA MAC Info
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHsdpaMacInfo
    {
        /// <summary>
        /// Quene Id
        /// </summary>
        private byte _queId;

        /// <summary>
        /// Quene Id
        /// </summary>
        public byte QueId
        {
            get { return _queId; }
            internal set { _queId = value; }
        }

        /// <summary>
        /// PDU Size
        /// </summary>
        private ushort _pduSize;

        /// <summary>
        /// PDU Size
        /// </summary>
        public ushort PduSize
        {
            get { return _pduSize; }
            internal set { _pduSize = value; }
        }

        /// <summary>
        /// Sub SFN
        /// </summary>
        private ushort _subSfn;

        /// <summary>
        /// Sub SFN
        /// </summary>
        public ushort SubSfn
        {
            get { return _subSfn; }
            internal set { _subSfn = value; }
        }

        /// <summary>
        /// TSN
        /// </summary>
        private ushort _tsn;

        /// <summary>
        /// TSN
        /// </summary>
        public ushort Tsn
        {
            get { return _tsn; }
            internal set { _tsn = value; }
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame">Log Frame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">Decoder Context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            QueId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(8);
            PduSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SubSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Tsn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

    }

    /// <summary>
    /// L2 E-PUCH Control Information 
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEpuchControlInfo
    {
        /// <summary>
        /// E-RNTI
        /// </summary>
        private ushort _eRnti;

        /// <summary>
        /// E-RNTI
        /// </summary>
        public ushort ERnti
        {
            get { return _eRnti; }
            internal set { _eRnti = value; }
        }

        /// <summary>
        /// HARQ Info
        /// </summary>
        private ushort _harqInfo;

        /// <summary>
        /// HARQ Info
        /// </summary>
        public ushort HarqInfo
        {
            get { return _harqInfo; }
            internal set { _harqInfo = value; }
        }

        /// <summary>
        /// Non Scheduled N E-HICH
        /// </summary>
        private ushort _nEhich;

        /// <summary>
        /// Non Scheduled N E-HICH
        /// </summary>
        public ushort NEhich
        {
            get { return _nEhich; }
            internal set { _nEhich = value; }
        }

        /// <summary>
        /// Non Scheduled T E-RUCCH
        /// </summary>
        private ushort _tRucch;

        /// <summary>
        /// Non Scheduled T E-RUCCH
        /// </summary>
        public ushort TRucch
        {
            get { return _tRucch; }
            internal set { _tRucch = value; }
        }

        /// <summary>
        /// Number of TS
        /// </summary>
        private ushort _numTs;

        /// <summary>
        /// Number of TS
        /// </summary>
        public ushort NumTs
        {
            get { return _numTs; }
            internal set { _numTs = value; }
        }

        /// <summary>
        /// TS ID
        /// </summary>
        private ReadOnlyCollection<ushort> m_tsId;

        /// <summary>
        /// TS ID
        /// </summary>
        public ReadOnlyCollection<ushort> TsId
        {
            get
            {
                if (m_tsId == null) m_tsId = new ReadOnlyCollection<ushort>(new List<ushort>());
                return m_tsId;
            }
            internal set { m_tsId = value; }
        }

        /// <summary>
        /// BC Info
        /// </summary>
        private ReadOnlyCollection<IeBcInfo> m_bcInfo;

        /// <summary>
        /// BC Info
        /// </summary>
        public ReadOnlyCollection<IeBcInfo> BcInfo
        {
            get
            {
                if (m_bcInfo == null) m_bcInfo = new ReadOnlyCollection<IeBcInfo>(new List<IeBcInfo>());
                return m_bcInfo;
            }
            internal set { m_bcInfo = value; }
        }

        /// <summary>
        /// Non Scheduled N E-HICH
        /// </summary>
        private ushort _nonSchedNehich;

        /// <summary>
        /// Non Scheduled N E-HICH
        /// </summary>
        public ushort NonSchedNehich
        {
            get { return _nonSchedNehich; }
            internal set { _nonSchedNehich = value; }
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame">Log Frame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">Decoder Context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ERnti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            HarqInfo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NEhich = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TRucch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumTs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            List<ushort> lstTsId = new List<ushort>(5);
            for (int i = 0; i < 5; i++)
            {
                lstTsId.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            TsId = new ReadOnlyCollection<ushort>(lstTsId);

            List<IeBcInfo> bcInfoList = new List<IeBcInfo>(5);
            for (int j = 0; j < 5; j++)
            {
                IeBcInfo ieBcInfo = new IeBcInfo();
                ieBcInfo.Decode(frame, cursor, context); 
                bcInfoList.Add(ieBcInfo);
            }
            BcInfo = new ReadOnlyCollection<IeBcInfo>(bcInfoList);
            NonSchedNehich = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
        }

    }
}
#pragma warning restore 1591
