using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    /// <summary>Indicates information of Random access procedure request in Contention Based RACH Ac...
    /// 
    /// When LTE UE fails to receive a forward RACH response, UE should retransmit the request until...</summary>
    /// The retransmission procedure is as follows.
    /// * The UE sets the power adjustment [dB] of the retransmission request and transmits it.
    /// * After the UE transmits the RACH request, the UE performs monitoring the RACH response.
    /// * As receiving the RACH response, the UE terminates the monitoring and transmits the L3 message.
    /// 
    /// If the UE receives the RACH response successfully, the UE retransmits RACH procedure
    /// that is, if the UE does not receive the RACH response message on L3 message scheduled by the RACH response.
    /// 
    /// If the Backoff indicator parameter is included in the MAC header, the UE transmits the random access retransmission request
    /// according to the UE processing delay executed by back indication in addition to Back/Off indicator, UE sets power adjustment[dB]
    /// as transmission of retransmission request and transmits it.
    /// By using the RACH information, the Network verify, the RACH response is received.
    /// 
    /// Getting RACH allocation information, UE does power adjustment for retransmission (SIB 2)
    /// Lack of DL SCH data (RRC define L3 response wait delay time for receiving RAR response)
    /// From MAC header [D/T] & [MAC RAPID] &[MAC Back Off], for retransmission when contention access is failed.
    /// 
    /// A transmission frame number of the RACH request
    /// * SFN_TX_RACH_REQUEST - 1: SFN_Tx_RACH_Request
    /// 
    /// RACH procedure Type &lt;Attribute/>
    /// * &lt;< 0: Transmit RACH Initial Transmit>
    /// * &lt;< 1: RE-Transmission 1 Transmit>
    /// * &lt;< 2: RE-Transmission 2 Transmit>
    /// * &lt;< 3: RE-Transmission 3 Transmit>
    /// * &lt;< 4: RE-Transmission 4 Transmit>
    /// * &lt;< 5: RE-Transmission 5 Transmit>
    /// * &lt;< 6: RE-Transmission 6 Transmit>
    /// * &lt;< 7: RE-Transmission 7 Transmit>
    /// * &lt;< 8: RE-Transmission 8 Transmit>
    /// 
    /// This indicator is selected by the transmission status of UE when it fails to receive RACH res... [RACH_Procedure_Type]
    /// PRACH config Index &lt;List/>
    /// * &lt;< 0: +0 dB>
    /// * &lt;< 1: +2 dB>
    /// * &lt;< 2: +3 dB>
    /// * &lt;< 3: +4 dB>
    /// * &lt;< 4: +5 dB>
    /// * &lt;< 5: +6 dB>
    /// * &lt;< 6: +7 dB>
    /// * &lt;< 7: +8 dB>
    /// 
    /// [Parameter_Name]
    /// 
    /// Preamble Group
    /// 
    /// A Preamble Group consists of a selected number of Preambles of Preamble partition (Zadoff-Chu sequence)
    /// which divide the total number of random access ZC (Zadoff-Chu) sequences.
    /// 
    /// Preamble Group A
    /// 
    /// Preamble Group A comprises from Preamble index 0 to the number of Preamble Group A index (except ra-SizeGroupA).
    /// 
    /// Preamble Group B(except ra-SizeGroupA)
    /// 
    /// Preamble Group B comprises from the Preamble index of SizeGroupA to the number of Preambles (64).
    /// 
    /// Preamble index for 5 bits)
    /// The preamble ID transmitted by UE is identified according to the random preamble code selected by UE.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(46130, typeof(LGLogMessage))]
    [Message((MessageIdentity)44082)]
    [DisplayName("LTE RACH Request Information")]
    [Serializable]
    public class LGLteRachRequestInformation : LGLogMessage
    {

        private uint m_rachTransmitTti;
        
        private byte m_retransmissionNum;
        
        private byte m_rachType;
        
        private ushort m_rachRnti;
        
        private byte m_rachPreambleIdentity;

        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
                MessageIdentificationContext context)
        {
                    return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteRachRequestInformation));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteRachRequestInformation(identity, data);
        }
        
        /// <summary>Initializes a new instance of the LGLteRachRequestInformation class.</summary>
        protected LGLteRachRequestInformation(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>A transmission time interval (TTI) of the RACH request
        /// (Value : 0~10,239 *Remark : 10,239 ≒ 1.024 Seconds(1024 ms in Subframe))</summary>
        [DisplayName("A transmission time interval (TTI) of the RACH request\r\n(Value : 0~10,239 *Remark : 10,239 ≒ 1.024 Seconds(1024 ms in Subframe))")]
        public uint RachTransmitTTI
        {
            get
            {
                return m_rachTransmitTti;
            }
            internal set
            {
                m_rachTransmitTti = value;
            }
        }
        
        /// <summary>Representing the number of retransmission times in the RACH procedure.
        /// (Value : 0 ~ 8)</summary>
        [DisplayName("Representing the number of retransmission times in the RACH procedure.\r\n(Value : 0 ~ 8)")]
        public byte RetransmissionNum
        {
            get
            {
                return m_retransmissionNum;
            }
            internal set
            {
                m_retransmissionNum = value;
            }
        }
        
        /// <summary>Number of RACH procedure performed :  0 ~ 5
        /// 
        /// 0 = RA_UL_DCCH_Transmit
        /// 1 = RE_Transmission_1_DCCH_Transmit
        /// 2 = RE_Transmission_2_DCCH_Transmit
        /// 3 = RE_Transmission_3_DCCH_Transmit
        /// 4 = RE_Transmission_4_DCCH_Transmit
        /// 5 = RE_Transmission_5_DCCH_Transmit</summary>
        [DisplayName("RACH procedure Type")]
        public byte RachType
        {
            get
            {
                return m_rachType;
            }
            internal set
            {
                m_rachType = value;
            }
        }
        
        /// <summary>Cell-specific RNTI used for MAC layer specific signaling e.g. random access (Tx)
        /// RNTI: Range 0x0 ~0xffff
        /// [Parameter_Name]
        /// The parameter has a 16 bit.</summary>
        [DisplayName("Cell-specific RNTI used for MAC layer specific signaling e.g. random access (Tx)\r\nRNTI: Range 0x0 ~0xffff\r\n[Parameter_Name]\r\nThe parameter has a 16 bit.")]
        public ushort RachRnti
        {
            get
            {
                return m_rachRnti;
            }
            internal set
            {
                m_rachRnti = value;
            }
        }
        
        /// <summary>Indicates Preamble identity.(Tx)
        /// 
        /// [Parameter_Name]
        /// Preamble index for 5 bits).
        /// The preamble ID transmitted by UE is identified according to the random preamble code selected by UE.</summary>
        [DisplayName("Indicates Preamble identity.(Tx)\r\n\r\n[Parameter_Name]\r\nPreamble index for 5 bits).\r\nThe preamble ID transmitted by UE is identified according to the random preamble code selected by UE.")]
        public byte RachPreambleIdentity
        {
            get
            {
                return m_rachPreambleIdentity;
            }
            internal set
            {
                m_rachPreambleIdentity = value;
            }
        }

        /// <summary>Populate the actual message object instance with message data.</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, 
                DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            RachTransmitTTI = frame.Data.ToUInt32LittleEndian(cursor);
            if ((RachTransmitTTI > 10239u))
            {
                context.AddRangeFaultWarning("Invalid value range", RachTransmitTTI, 
                        ".RachTransmitTTI is outside the valid range (see help for details)", (cursor.BitPosition - 
                            32), (cursor.BitPosition - 1));
            }
            RetransmissionNum = frame.Data.ToByteBigEndian(cursor);
            RachType = frame.Data.ToByteBigEndian(cursor);
            if (RachType > 5)
            {
                context.AddRangeFaultWarning("Enumerated value is outside the known value range", RachType, "for enumeration LgLteRachRequestTypeEnum", 
                        (cursor.BitPosition - 8), 
                        (cursor.BitPosition - 1));
            }
            RachRnti = frame.Data.ToUInt16LittleEndian(cursor);
            if (RachRnti > 10)
            {
                context.AddRangeFaultWarning("Undefined RNTI", RachRnti, "invalid RNIT identifier.", (cursor.BitPosition - 16), 
                        (cursor.BitPosition - 1));
            }
            RachPreambleIdentity = frame.Data.ToByteBigEndian(cursor);
            if (RachPreambleIdentity > 63)
            {
                context.AddRangeFaultWarning("Undefined preamble identity", RachPreambleIdentity, "invalid preamble identity.", 
                        (cursor.BitPosition - 8), 
                        (cursor.BitPosition - 1));
            }
        }
    }
}
