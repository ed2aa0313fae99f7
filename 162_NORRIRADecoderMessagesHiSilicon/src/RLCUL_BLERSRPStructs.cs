#region Using Directives

using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;


#endregion

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    ///  UL schedule statistic information 
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlScheduleStatisticInformation
    {
        public ReadOnlyCollection<UInt32> McsCount
        {
            get
            {
                if (null == m_mcsCount)
                {
                    m_mcsCount = new ReadOnlyCollection<UInt32>(new List<UInt32>());
                }
                return m_mcsCount;
            }
            internal set { m_mcsCount = value; }
        }
        private ReadOnlyCollection<UInt32> m_mcsCount;
        /// <summary>
        /// qpsk_total_pkts_num
        /// </summary>
        public UInt32 QpskTotalNum { get; internal set; }

        /// <summary>
        /// 16qam_total_pkts_num
        /// </summary>
        public UInt32 Qam16TotalNum { get; internal set; }

        /// <summary>
        /// 64qam_total_pkts_num
        /// </summary>
        public UInt32 Qam64TotalNum { get; internal set; }

        /// <summary>
        /// total_bits
        /// </summary>
        public UInt32 Throughput { get; internal set; }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame">DataFrame to be decoded</param>
        /// <param name="cursor">Cursor (trace this data to look for synchronization)</param>
        /// <param name="context">DecoderContext</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<UInt32> mcsCount = new List<UInt32>(32);
            for (int v = 0; v < 32; v++)
            {
                mcsCount.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            McsCount = new ReadOnlyCollection<UInt32>(mcsCount);
            QpskTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Qam16TotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Qam64TotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Throughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }

    /// <summary>
    /// PdcchDlGrantInfo 
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePdcchDlGrantInformationCa
    {
        /// <summary>
        /// Represents Sfn
        /// </summary>
        public UInt16 Sfn { get; internal set; }

        /// <summary>
        /// Represents SubFn
        /// </summary>
        public UInt16 SubFn
        {
            get { return m_subFn; }
            internal set
            {
                m_subFn = value;            }
        }
        private UInt16 m_subFn;

        /// <summary>
        /// Represents PdcchDlGrantInfo
        /// </summary>
        public ReadOnlyCollection<IePdcchDlGrantInformationCa.PdcchDlGrantInfoElement> PdcchDlGrantInfo
        {
            get
            {
                if (null == m_pdcchDlGrantInfo)
                {
                    m_pdcchDlGrantInfo = new ReadOnlyCollection<IePdcchDlGrantInformationCa.PdcchDlGrantInfoElement>(new List<IePdcchDlGrantInformationCa.PdcchDlGrantInfoElement>());
                }
                return m_pdcchDlGrantInfo;
            }
            internal set { m_pdcchDlGrantInfo = value;}
        }
        private ReadOnlyCollection<IePdcchDlGrantInformationCa.PdcchDlGrantInfoElement> m_pdcchDlGrantInfo;

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame">DataFrame to be decoded</param>
        /// <param name="cursor">Cursor (trace this data to look for synchronization)</param>
        /// <param name="context">DecoderContext</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (Sfn > 1023)
            {
                context.AddRangeFaultWarning("Sfn", Sfn, "value is out of range", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (SubFn > 9)
            {
                context.AddRangeFaultWarning("SubFn", SubFn, "value is out of range", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            List<IePdcchDlGrantInformationCa.PdcchDlGrantInfoElement> pdcchDlGrantInfo = new List<IePdcchDlGrantInformationCa.PdcchDlGrantInfoElement>(2);
            for (int v = 0; v < 2; v++)
            {
                IePdcchDlGrantInformationCa.PdcchDlGrantInfoElement elem = new IePdcchDlGrantInformationCa.PdcchDlGrantInfoElement();
                elem.Decode(frame, cursor, context);
                pdcchDlGrantInfo.Add(elem);
            }
            PdcchDlGrantInfo = new ReadOnlyCollection<IePdcchDlGrantInformationCa.PdcchDlGrantInfoElement>(pdcchDlGrantInfo);
        }

        /// <summary>
        /// DL_GRANT_INFO 
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PdcchDlGrantInfoElement
        {
            /// <summary>
            /// isCarrierValid_r12
            /// </summary>
            public IsCarrierValid IsCarrierValid { get; internal set; }

            /// <summary>
            /// CCIdx [0..4]
            /// </summary>
            public Byte CcIdx { get; internal set; }

            /// <summary>
            /// RB_NUM [0..109]
            /// </summary>
            public UInt16 RbNum
            {
                get { return m_rbNum; }
                internal set
                {
                    m_rbNum = value;                   }
            }
            private UInt16 m_rbNum;

            /// <summary>
            /// RB_START [0..110]
            /// </summary>
            public UInt16 RbStart
            {
                get { return m_rbStart; }
                internal set
                {
                    m_rbStart = value;                }
            }

            private UInt16 m_rbStart;

            /// <summary>
            /// HARQ_ID [0..11]
            /// </summary>
            public UInt16 HarqId
            {
                get { return m_harqId; }
                internal set
                {
                    m_harqId = value;                }
            }

            private UInt16 m_harqId;

            /// <summary>
            /// DciFmt
            /// </summary>
            public DciFmt DciFmt { get; internal set; }

            /// <summary>
            /// CW0Mcs
            /// </summary>
            public Byte CW0Mcs { get; internal set; }

            /// <summary>
            /// CW1MCS
            /// </summary>
            public Byte CW1Mcs
            {
                get { return m_cW1Mcs; }
                internal set
                {
                    m_cW1Mcs = value;                }
            }
            private Byte m_cW1Mcs;

            /// <summary>
            /// DL_CW0_MOD_SCHED
            /// </summary>
            public Byte DlCW0ModSched { get; internal set; }

            /// <summary>
            /// DL_CW1_MOD_SCHED
            /// </summary>
            public Byte DlCW1ModSched { get; internal set; }

            /// <summary>
            /// CW0_RV_INDEX_R12
            /// </summary>
            public UInt16 CW0RvIndex { get; internal set; }

            /// <summary>
            /// CW1_RV_INDEX_R12
            /// </summary>
            public UInt16 CW1RvIndex
            {
                get { return m_cW1RvIndex; }
                internal set
                {
                    m_cW1RvIndex = value;                }
            }
            private UInt16 m_cW1RvIndex;

            /// <summary>
            /// CW0_TB_SIZE
            /// </summary>
            public UInt32 CW0TbSize
            {
                get { return m_cW0TbSize; }
                internal set
                {
                    m_cW0TbSize = value;                }
            }

            private UInt32 m_cW0TbSize;


            /// <summary>
            /// CW1_TB_SIZE
            /// </summary>
            public UInt32 CW1TbSize
            {
                get { return m_cW1TbSize; }
                internal set { m_cW1TbSize = value;    }
            }

            private UInt32 m_cW1TbSize;

            /// <summary>
            /// TB_SCHEME
            /// </summary>
            public UInt32 TbScheme { get; internal set; }

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame">DataFrame to be decoded</param>
            /// <param name="cursor">Cursor (trace this data to look for synchronization)</param>
            /// <param name="context">DecoderContext</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IsCarrierValid = (IsCarrierValid)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

                CcIdx = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                cursor.Move(16);
                RbNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                RbStart = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                HarqId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                DciFmt = (DciFmt)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 16);
                CW0Mcs = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                CW1Mcs = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                DlCW0ModSched = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                DlCW1ModSched = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                CW0RvIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                CW1RvIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                CW0TbSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                CW1TbSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                TbScheme = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
}
