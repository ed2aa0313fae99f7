using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    /// <summary>The parameters contains uplink physical layer scheduling information.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(45115, typeof(LGLogMessage))]
    [Message((MessageIdentity)43835)]
    [DisplayName("LTE L1 Transmission Modes Information (R1)")]
    [Serializable]
    public class LGLteL1UlTransmissionModesInformationR1 : LGLogMessage
    {
        private ReadOnlyCollection<IeControlInfoItem> m_controlInfo;

        private ushort m_startFrameNum;
        
        private ushort m_startTtiNum;
        
        private ushort m_simulAckAndCqi;
        
        private ushort m_simulAckAndSrs;

        private IeShowRemainingBits m_remainingData;

        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
                MessageIdentificationContext context)
        {
                    return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteL1UlTransmissionModesInformationR1));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteL1UlTransmissionModesInformationR1(identity, data);
        }
        
        /// <summary>Initializes a new instance of the LGLteL1UlTransmissionModesInformationR1 class.</summary>
        protected LGLteL1UlTransmissionModesInformationR1(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>Indicates condition when transmission positioning is changed
        /// 
        /// Value for Uplink Modulation Coding Scheme (MCS) transition
        /// 
        /// (1) L1_INIT_TX_FRM_NUM = SFN state
        /// 
        /// After, connection establishment is completed, the system updates and shows the SFN status
        /// which is updated from launched SFN to the current SFN.
        /// 
        /// Should be updated from initial SFN to current SFN after Setup Parameter for Target Radio Resource indication
        /// 
        /// What is the initial SFN status value?
        /// Value for uplink TX start of UL_POWER_CONTROL_SIB</summary>
        [DisplayName("Indicates condition when transmission positioning is changed")]
        public ushort StartFrameNum
        {
            get
            {
                return m_startFrameNum;
            }
            internal set
            {
                m_startFrameNum = value;
            }
        }

        /// <summary>Value of the length physical layer subframe that UL Modulation Coding System (MCS) takes effect.
        /// 
        /// CQI index=ReportStartNum+ReportStartSpan*n for A>=n>=0
        /// and ReportStartSpan is equal to</summary>
        [DisplayName("Value of the length physical layer subframe that UL Modulation Coding System (MCS) takes effect.")]
        public ushort StartTtiNum
        {
            get
            {
                return m_startTtiNum;
            }
            internal set
            {
                m_startTtiNum = value;
            }
        }
        
        /// <summary>Indicates synchronization between assertion of Uplink MCS and CQI transmission.
        /// 
        /// ReportStartNum: Range  0 ~ 3
        /// : 0 - 2 frames                  : 1 - 5 frames
        /// : 2 - 10 frames                : 3 - 20 frames</summary>
        [DisplayName("Indicates synchronization between assertion of Uplink MCS and CQI transmission.")]
        public ushort SimulAckAndCqi
        {
            get
            {
                return m_simulAckAndCqi;
            }
            internal set
            {
                m_simulAckAndCqi = value;
            }
        }

        /// <summary>Indicates synchronization between assertion of Uplink MCS and SRS(Sounding Reference Signal) transmission.
        /// 
        /// If cell spectrum input is 1.3MHz, only 0 ~ 3 is valid.
        /// [Limitation]
        /// 0~3 indicating Enumerated code only on 5Mhz Case.
        /// ReportStartServingCells limits 2.</summary>
        [DisplayName("Indicates synchronization between assertion of Uplink MCS and SRS(Sounding Reference Signal) transmission.")]
        public ushort SimulAckAndSrs
        {
            get
            {
                return m_simulAckAndSrs;
            }
            internal set
            {
                m_simulAckAndSrs = value;
            }
        }

        /// <summary>Indicates information when the UE performs PUCCH (Physical Uplink Control CHannel) transmission
        /// 
        /// * Transmission of ACK/NACK-SR present in PUCCH
        /// * Determination of single-bit response transmission
        /// * Determination of 2-bit response transmission
        /// * Determination of Multiplexed positive SR Tx</summary>
        [DisplayName("Indicates information when the UE performs PUCCH (Physical Uplink Control CHannel) transmission")]
        public ReadOnlyCollection<IeControlInfoItem> ControlInfo
        {
            get
            {
                if ((m_controlInfo == null))
                {
                    m_controlInfo = new ReadOnlyCollection<IeControlInfoItem>(new List<IeControlInfoItem>());
                }
                return m_controlInfo;
            }
            internal set
            {
                m_controlInfo = value;
            }
        }

        /// <summary>Display remaining Bits</summary>
        [DisplayName("Display remaining Bits")]
        public IeShowRemainingBits RemainingData
        {
            get
            {
                return m_remainingData;
            }
            internal set
            {
                m_remainingData = value;
            }
        }

        /// <summary>Populate the actual message object instance with message data.</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, 
                DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            StartFrameNum = frame.Data.ToUInt16LittleEndian(cursor);
            StartTtiNum = frame.Data.ToUInt16LittleEndian(cursor);
            SimulAckAndCqi = frame.Data.ToUInt16LittleEndian(cursor);
            if (SimulAckAndCqi > 1)
            {
                context.AddRangeFaultWarning("Enumerated value is outside the known value range", SimulAckAndCqi, "for enumeration MsgValFourOverSixtyFourBitsKnownValues", 
                        cursor.BitPosition - 16, 
                        cursor.BitPosition - 1);
            }
            SimulAckAndSrs = frame.Data.ToUInt16LittleEndian(cursor);
            if (SimulAckAndSrs > 1)
            {
                context.AddRangeFaultWarning("Enumerated value is outside the known value range", SimulAckAndSrs, 
                        "for enumeration MsgValFourOverSixtyFourBitsKnownValues", cursor.BitPosition - 16, 
                        cursor.BitPosition - 1);
            }
            List<IeControlInfoItem> ControlInfoTmp = new List<IeControlInfoItem>(100);
            for (int iterIeControlInfoItem = 0; (iterIeControlInfoItem < 100); iterIeControlInfoItem++)
            {
                IeControlInfoItem ControlInfoTmpIeControlInfoItem = new IeControlInfoItem();
                ControlInfoTmpIeControlInfoItem.Decode(frame, cursor, context);
                ControlInfoTmp.Add(ControlInfoTmpIeControlInfoItem);
            }
            ControlInfo = new ReadOnlyCollection<IeControlInfoItem>(ControlInfoTmp);
            IeShowRemainingBits remainingDataTmp = new IeShowRemainingBits();
            remainingDataTmp.Decode(frame, cursor, context);
            RemainingData = remainingDataTmp;
        }
    }
}
