#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.SharedUtility;


    [Serializable]
    [ParentMessage(1879429199, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)65043)]
    [DisplayName("TDS DT UE Tx Power DCH Information")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    public class HiSiliconUeTdsTxPowerDchInformation : HiSiliconReportedDataMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsTxPowerDchInformation));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsTxPowerDchInformation(identity, data);
        }

        protected HiSiliconUeTdsTxPowerDchInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        private ushort m_usUARTMsgSubFN;
        public ushort UartBuffSubFn
        {
            get
            {
                return m_usUARTMsgSubFN;
            }
            internal set
            {
                m_usUARTMsgSubFN = value;
            }
        }

        private ushort m_usUARTBuffState;
        public ushort UartBuffState
        {
            get
            {
                return m_usUARTBuffState;
            }
            internal set
            {
                m_usUARTBuffState = value;
            }
        }

        private ushort m_usUARTMsg504;
        public ushort UartBuff504
        {
            get
            {
                return m_usUARTMsg504;
            }
            internal set
            {
                m_usUARTMsg504 = value;
            }
        }

        private ushort m_usUARTMsgId;
        public ushort UartMsgId
        {
            get
            {
                return m_usUARTMsgId;
            }
            internal set
            {
                m_usUARTMsgId = value;
            }
        }

        private ushort m_MinTxPower;
        public ushort MinTxPower
        {
            get
            {
                return m_MinTxPower;
            }
            internal set
            {
                m_MinTxPower = value;
            }
        }

        private ushort m_TxTsPower;
        public ushort TxTsPower
        {
            get
            {
                return m_TxTsPower;
            }
            internal set
            {
                m_TxTsPower = value;
            }
        }

        private double m_TimeSlot1Power;
        public double TimeSlot1Power
        {
            get
            {
                return m_TimeSlot1Power;
            }
            internal set
            {
                m_TimeSlot1Power = value;
            }
        }

        private double m_TimeSlot2Power;
        public double TimeSlot2Power
        {
            get
            {
                return m_TimeSlot2Power;
            }
            internal set
            {
                m_TimeSlot2Power = value;
            }
        }

        private double m_TimeSlot3Power;
        public double TimeSlot3Power
        {
            get
            {
                return m_TimeSlot3Power;
            }
            internal set
            {
                m_TimeSlot3Power = value;
            }
        }

        private double m_TimeSlot4Power;
        public double TimeSlot4Power
        {
            get
            {
                return m_TimeSlot4Power;
            }
            internal set
            {
                m_TimeSlot4Power = value;
            }
        }

        private double m_TimeSlot5Power;
        public double TimeSlot5Power
        {
            get
            {
                return m_TimeSlot5Power;
            }
            internal set
            {
                m_TimeSlot5Power = value;
            }
        }
        private ushort m_usEpuchBitMap;
        public ushort EpuchBitMap
        {
            get
            {
                return m_usEpuchBitMap;
            }
            internal set
            {
                m_usEpuchBitMap = value;
            }
        }

        private ushort m_usHssichBitMap;
        public ushort HssichBitMap
        {
            get
            {
                return m_usHssichBitMap;
            }
            internal set
            {
                m_usHssichBitMap = value;
            }
        }

        private ushort m_usDchBitMap;
        public ushort DchBitMap
        {
            get
            {
                return m_usDchBitMap;
            }
            internal set
            {
                m_usDchBitMap = value;
            }
        }

        private ushort m_usRachBitMap;
        public ushort RachBitMap
        {
            get
            {
                return m_usRachBitMap;
            }
            internal set
            {
                m_usRachBitMap = value;
            }
        }

        private ushort m_usMaxAllowedTxPower;
        public ushort MaxAllowedTxPower
        {
            get
            {
                return m_usMaxAllowedTxPower;
            }
            internal set
            {
                m_usMaxAllowedTxPower = value;
            }
        }

        private ushort m_usTimeSlotTx1;
        public ushort TimeSlotTx1
        {
            get
            {
                return m_usTimeSlotTx1;
            }
            internal set
            {
                m_usTimeSlotTx1 = value;
            }
        }

        private ushort m_usTimeSlotTx2;
        public ushort TimeSlotTx2
        {
            get
            {
                return m_usTimeSlotTx2;
            }
            internal set
            {
                m_usTimeSlotTx2 = value;
            }
        }

        private ushort m_usTimeSlotTx3;
        public ushort TimeSlotTx3
        {
            get
            {
                return m_usTimeSlotTx3;
            }
            internal set
            {
                m_usTimeSlotTx3 = value;
            }
        }

        private ushort m_usTimeSlotTx4;
        public ushort TimeSlotTx4
        {
            get
            {
                return m_usTimeSlotTx4;
            }
            internal set
            {
                m_usTimeSlotTx4 = value;
            }
        }

        private ushort m_usTimeSlotTx5;
        public ushort TimeSlotTx5
        {
            get
            {
                return m_usTimeSlotTx5;
            }
            internal set
            {
                m_usTimeSlotTx5 = value;
            }
        }

        private ushort m_usTimeSlotTx6;
        public ushort TimeSlotTx6
        {
            get
            {
                return m_usTimeSlotTx6;
            }
            internal set
            {
                m_usTimeSlotTx6 = value;
            }
        }

        private ushort m_usTimeSlotTx7;
        public ushort TimeSlotTx7
        {
            get
            {
                return m_usTimeSlotTx7;
            }
            internal set
            {
                m_usTimeSlotTx7 = value;
            }
        }

        private ushort m_usEpuchPathloss;
        public ushort EpuchPathloss
        {
            get
            {
                return m_usEpuchPathloss;
            }
            internal set
            {
                m_usEpuchPathloss = value;
            }
        }

        private ushort m_usDPCHPathLoss;
        public ushort DpchPathloss
        {
            get
            {
                return m_usDPCHPathLoss;
            }
            internal set
            {
                m_usDPCHPathLoss = value;
            }
        }

        private ushort m_usPowerStepSize;
        public ushort PowerStepSize
        {
            get
            {
                return m_usPowerStepSize;
            }
            internal set
            {
                m_usPowerStepSize = value;
            }
        }

        private ushort m_usTpcSsVal;
        public ushort TpcSsVal
        {
            get
            {
                return m_usTpcSsVal;
            }
            internal set
            {
                m_usTpcSsVal = value;
            }
        }

        private ushort m_usTpcKeepFlag;
        public ushort TpcKeepFlag
        {
            get
            {
                return m_usTpcKeepFlag;
            }
            internal set
            {
                m_usTpcKeepFlag = value;
            }
        }

        private ushort m_usTpcAdj;
        public ushort TpcAdj
        {
            get
            {
                return m_usTpcAdj;
            }
            internal set
            {
                m_usTpcAdj = value;
            }
        }

        private ReadOnlyCollection<byte> m_ausResv;
        public ReadOnlyCollection<byte> AusResv
        {
            get
            {
                if (m_ausResv == null)
                {
                    m_ausResv = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_ausResv;
            }
            internal set
            {
                m_ausResv = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            UartBuffSubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffState = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuff504 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartMsgId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            MinTxPower = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TxTsPower = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Func<ushort, double> TpwrFromValue1Internal = (ushort x) => x - 71;
            TimeSlot1Power = TpwrFromValue1Internal(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            Func<ushort, double> TpwrFromValue2Internal = (ushort x) => x - 71;
            TimeSlot2Power = TpwrFromValue2Internal(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            Func<ushort, double> TpwrFromValue3Internal = (ushort x) => x - 71;
            TimeSlot3Power = TpwrFromValue3Internal(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            Func<ushort, double> TpwrFromValue4Internal = (ushort x) => x - 71;
            TimeSlot4Power = TpwrFromValue4Internal(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            Func<ushort, double> TpwrFromValue5Internal = (ushort x) => x - 71;
            TimeSlot5Power = TpwrFromValue5Internal(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            EpuchBitMap = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            HssichBitMap = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DchBitMap = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RachBitMap = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            MaxAllowedTxPower = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TimeSlotTx1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TimeSlotTx2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TimeSlotTx3 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TimeSlotTx4 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TimeSlotTx5 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TimeSlotTx6 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TimeSlotTx7 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            EpuchPathloss = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DpchPathloss = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PowerStepSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TpcSsVal = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TpcKeepFlag = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TpcAdj = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<byte> ausResvInternal = new List<byte>(8);
            for (int index = 0; index < 8; index++)
            {
                ausResvInternal.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
            }
            AusResv = new ReadOnlyCollection<byte>(ausResvInternal);
        }
    }
}
