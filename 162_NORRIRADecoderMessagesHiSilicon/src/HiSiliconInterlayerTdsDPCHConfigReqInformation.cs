using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message((MessageIdentity)65046)]
    [Serializable]
    [DisplayName("Interlayer TDS DPCH Config Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(4962, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    public partial class HiSiliconInterlayerTdsDPCHConfigReqInformation : HiSiliconReportedDataMessage
    {
        private ushort m_masterFreq;

        private ushort m_tstdIndicator;

        private ushort m_syncDiff;

        private ushort m_syncNeeded;

        private ushort m_n313;

        private ushort m_n312;

        private ushort m_n315;

        private ushort m_specialBurstScheduling;

        private IeDwCrl m_dpchDownControl;

        private ReadOnlyCollection<IeDriverInfo> m_rxDriverInfoList;

        private ReadOnlyCollection<IeJdInfo> m_jdInfoList;

        private IeCdInfo m_dpchCdInfo;

        private IeUpCrl m_dpchUpControl;

        private ReadOnlyCollection<IeDriverInfo> m_txDriverInfoList;

        private ReadOnlyCollection<IeBcInfo> m_bcInfoList;

        private IeCcInfo m_dpchCcInfo;

        private ushort m_pccpchTxPower;

        public ushort MasterFreq
        {
            get
            {
                return m_masterFreq;
            }
            internal set
            {
                m_masterFreq = value;
            }
        }

        public ushort TstdIndicator
        {
            get
            {
                return m_tstdIndicator;
            }
            internal set
            {
                m_tstdIndicator = value;
            }
        }

        public ushort SyncDiff
        {
            get
            {
                return m_syncDiff;
            }
            internal set
            {
                m_syncDiff = value;
            }
        }

        public ushort SyncNeeded
        {
            get
            {
                return m_syncNeeded;
            }
            internal set
            {
                m_syncNeeded = value;
            }
        }

        public ushort N313
        {
            get
            {
                return m_n313;
            }
            internal set
            {
                m_n313 = value;
            }
        }

        public ushort N312
        {
            get
            {
                return m_n312;
            }
            internal set
            {
                m_n312 = value;
            }
        }

        public ushort N315
        {
            get
            {
                return m_n315;
            }
            internal set
            {
                m_n315 = value;
            }
        }

        public ushort SpecialBurstScheduling
        {
            get
            {
                return m_specialBurstScheduling;
            }
            internal set
            {
                m_specialBurstScheduling = value;
            }
        }

        public IeDwCrl DpchDownControl
        {
            get
            {
                return m_dpchDownControl;
            }
            internal set
            {
                m_dpchDownControl = value;
            }
        }

        public ReadOnlyCollection<IeDriverInfo> RxDriverInfoList
        {
            get
            {
                if (m_rxDriverInfoList == null)
                {
                    m_rxDriverInfoList = new ReadOnlyCollection<IeDriverInfo>((IList<IeDriverInfo>)new List<IeDriverInfo>());
                }
                return m_rxDriverInfoList;
            }
            internal set
            {
                m_rxDriverInfoList = value;
            }
        }

        public ReadOnlyCollection<IeJdInfo> JdInfoList
        {
            get
            {
                if (m_jdInfoList == null)
                {
                    m_jdInfoList = new ReadOnlyCollection<IeJdInfo>((IList<IeJdInfo>)new List<IeJdInfo>());
                }
                return m_jdInfoList;
            }
            internal set
            {
                m_jdInfoList = value;
            }
        }

        public IeCdInfo DpchCdInfo
        {
            get
            {
                return m_dpchCdInfo;
            }
            internal set
            {
                m_dpchCdInfo = value;
            }
        }

        public IeUpCrl DpchUpControl
        {
            get
            {
                return m_dpchUpControl;
            }
            internal set
            {
                m_dpchUpControl = value;
            }
        }

        public ReadOnlyCollection<IeDriverInfo> TxDriverInfoList
        {
            get
            {
                if (m_txDriverInfoList == null)
                {
                    m_txDriverInfoList = new ReadOnlyCollection<IeDriverInfo>((IList<IeDriverInfo>)new List<IeDriverInfo>());
                }
                return m_txDriverInfoList;
            }
            internal set
            {
                m_txDriverInfoList = value;
            }
        }

        public ReadOnlyCollection<IeBcInfo> BcInfoList
        {
            get
            {
                if (m_bcInfoList == null)
                {
                    m_bcInfoList = new ReadOnlyCollection<IeBcInfo>((IList<IeBcInfo>)new List<IeBcInfo>());
                }
                return m_bcInfoList;
            }
            internal set
            {
                m_bcInfoList = value;
            }
        }

        public IeCcInfo DpchCcInfo
        {
            get
            {
                return m_dpchCcInfo;
            }
            internal set
            {
                m_dpchCcInfo = value;
            }
        }

        public ushort PccpchTxPower
        {
            get
            {
                return m_pccpchTxPower;
            }
            internal set
            {
                m_pccpchTxPower = value;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerTdsDPCHConfigReqInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconInterlayerTdsDPCHConfigReqInformation(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MasterFreq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TstdIndicator = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SyncDiff = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SyncNeeded = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            N313 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            N312 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            N315 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SpecialBurstScheduling = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(128);
            IeDwCrl dpchDownControl = new IeDwCrl();
            dpchDownControl.Decode(frame, cursor, context);
            DpchDownControl = dpchDownControl;
            cursor.PushBitLimit(160);
            try
            {
                List<IeDriverInfo> list = new List<IeDriverInfo>((int)Math.Max(0L, (long)((ulong)DpchDownControl.RxTsNum)));
                for (int i = 0; i < DpchDownControl.RxTsNum; i++)
                {
                    IeDriverInfo ieDriverInfo = new IeDriverInfo();
                    ieDriverInfo.Decode(frame, cursor, context);
                    list.Add(ieDriverInfo);
                }
                RxDriverInfoList = new ReadOnlyCollection<IeDriverInfo>((IList<IeDriverInfo>)list);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            cursor.PushBitLimit(2080);
            try
            {
                List<IeJdInfo> list2 = new List<IeJdInfo>((int)Math.Max(0L, (long)((ulong)DpchDownControl.RxTsNum)));
                for (int j = 0; j < DpchDownControl.RxTsNum; j++)
                {
                    IeJdInfo ieJdInfo = new IeJdInfo();
                    ieJdInfo.Decode(frame, cursor, context);
                    list2.Add(ieJdInfo);
                }
                JdInfoList = new ReadOnlyCollection<IeJdInfo>((IList<IeJdInfo>)list2);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeCdInfo dpchCdInfo = new IeCdInfo();
            dpchCdInfo.Decode(frame, cursor, context);
            DpchCdInfo = dpchCdInfo;
            IeUpCrl dpchUpControl = new IeUpCrl();
            dpchUpControl.Decode(frame, cursor, context);
            DpchUpControl = dpchUpControl;
            cursor.PushBitLimit(160);
            try
            {
                List<IeDriverInfo> list3 = new List<IeDriverInfo>((int)Math.Max(0L, (long)((ulong)DpchUpControl.TxTsNum)));
                for (int k = 0; k < DpchUpControl.TxTsNum; k++)
                {
                    IeDriverInfo ieDriverInfo2 = new IeDriverInfo();
                    ieDriverInfo2.Decode(frame, cursor, context);
                    list3.Add(ieDriverInfo2);
                }
                TxDriverInfoList = new ReadOnlyCollection<IeDriverInfo>((IList<IeDriverInfo>)list3);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            cursor.PushBitLimit(800);
            try
            {
                List<IeBcInfo> list4 = new List<IeBcInfo>((int)Math.Max(0L, (long)((ulong)DpchUpControl.TxTsNum)));
                for (int l = 0; l < DpchUpControl.TxTsNum; l++)
                {
                    IeBcInfo ieBcInfo = new IeBcInfo();
                    ieBcInfo.Decode(frame, cursor, context);
                    list4.Add(ieBcInfo);
                }
                BcInfoList = new ReadOnlyCollection<IeBcInfo>((IList<IeBcInfo>)list4);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeCcInfo dpchCcInfo = new IeCcInfo();
            dpchCcInfo.Decode(frame, cursor, context);
            DpchCcInfo = dpchCcInfo;
            PccpchTxPower = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
        }
    }
}
