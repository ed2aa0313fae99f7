namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    #region MultiCarrier EUL Combined L1/Mac Log Packet
    /// <summary>
    /// [MultiCarrier EUL Combined L1/Mac Log Packet Description for Version = 1]
    /// Log packet containing Multi Carrier EUL UL scheduling and serving grant information to help monitor the 
    /// data transfer performance. The second E-DCH carrier information will 
    /// be present only when the UE state is in Dual Carrier Active state.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)17476)]
    [ParentMessage(17220, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("Multicarrier EUL Combined L1/MAC Log Packet")]
    public class QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket : QualcommWcdmaLogrecordMessage
    {
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(identity, data);
        }

        protected QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        private byte version;
        private ReadOnlyCollection<MacL1InfoElement> m_macL1Info;
        private ReadOnlyCollection<DchCellInfoElement> m_dchCellInfo;
        #region version <= 1 Members
        private CarrierState carrier_state;
        private byte etfci_tbl;
        private byte eul_tti;
        private byte num_samples;
        private byte start_harq_id;
        private UInt16 start_frame_num;
        private byte serv_cell;
        private byte num_edch_cells;
        private Byte? optionalsecondetfci_tbl;
        private Byte? optionalsecondeul_tti;
        private Byte? optionalsecondnum_samples;
        private byte optionalsecondstart_harq_id;
        private UInt16 optionalsecondstart_frame_num;
        private Byte? optionalsecondserv_cell;
        private Byte? optionalsecondnum_edch_cells;
        private ReadOnlyCollection<SecondMacL1InfoElement> optionalsecondmacl1info;
        private ReadOnlyCollection<SecondDchCellInfoElement> optionalsecondDchCellInfo;
        #endregion version <= 1 Members
        /// <summary>
        /// Packet Version
        /// </summary>
        public byte Version
        {
            get
            {
                return this.version;
            }

            internal set
            {
                this.version = value;
            }
        }

        /// <summary>
        /// State of the Carriers
        /// </summary>
        public CarrierState CarrierState
        {
            get
            {
                return this.carrier_state;
            }

            internal set
            {
                this.carrier_state = value;
            }
        }

        /// <summary>
        /// E-TFCI Table Index of primary carrier
        /// </summary>
        public byte ETFCI_TBL
        {
            get
            {
                return this.etfci_tbl;
            }

            internal set
            {
                this.etfci_tbl = value;
            }
        }

        /// <summary>
        /// TTI (2msec or 10 msec) of primary carrier
        /// </summary>
        public byte EUL_TTI
        {
            get
            {
                return this.eul_tti;
            }

            internal set
            {
                this.eul_tti = value;
            }
        }

        /// <summary>
        /// Number of samples of the primary carrier
        /// </summary>
        public byte NUM_SAMPLES
        {
            get
            {
                return this.num_samples;
            }

            internal set
            {
                this.num_samples = value;
            }
        }

        /// <summary>
        /// Primary Carrier Subpacket. Indicates the start HARQ Process ID of the E-DCH packets transmitted by the UE starting on the corresponding frame number.
        /// </summary>
        public byte START_HARQ_ID
        {
            get
            {
                return this.start_harq_id;
            }

            internal set
            {
                this.start_harq_id = value;
            }
        }

        /// <summary>
        /// Primary Carrier Subpacket. Indicates the frame number at which the grant starts.
        /// </summary>
        public UInt16 START_FRAME_NUM
        {
            get
            {
                return this.start_frame_num;
            }

            internal set
            {
                this.start_frame_num = value;
            }
        }

        /// <summary>
        /// Indicates the index of this cell in DChCellInfo
        /// </summary>
        public byte SERV_CELL
        {
            get
            {
                return this.serv_cell;
            }

            internal set
            {
                this.serv_cell = value;
            }
        }

        /// <summary>
        /// Number of EDCH Cells - 1
        /// </summary>
        public byte NUM_EDCH_CELLS
        {
            get
            {
                return this.num_edch_cells;
            }

            internal set
            {
                this.num_edch_cells = value;
            }
        }

        /// <summary>
        /// E-TFCI Table index of second carrier. Applicable if carrier state is 1.
        /// </summary>
        public Byte? OptionalSecondETFCI_TBL
        {
            get
            {
                return this.optionalsecondetfci_tbl;
            }

            internal set
            {
                this.optionalsecondetfci_tbl = value;
            }
        }

        /// <summary>
        /// TTI (2msec or 10 msec) of second carrier. Applicable if carrier state is 1.
        /// </summary>
        public Byte? OptionalSecondEUL_TTI
        {
            get
            {
                return this.optionalsecondeul_tti;
            }

            internal set
            {
                this.optionalsecondeul_tti = value;
            }
        }

        /// <summary>
        /// Number of samples of the secondary carrier. Applicable if carrier state is 1.
        /// </summary>
        public Byte? OptionalSecondNUM_SAMPLES
        {
            get
            {
                return this.optionalsecondnum_samples;
            }

            internal set
            {
                this.optionalsecondnum_samples = value;
            }
        }

        /// <summary>
        /// Secondary Carrier Subpacket. Indicates the start HARQ Process ID of the E-DCH packets transmitted by the UE starting on the corresponding frame number.
        /// </summary>
        public byte SecondSTART_HARQ_ID
        {
            get
            {
                return this.optionalsecondstart_harq_id;
            }

            internal set
            {
                this.optionalsecondstart_harq_id = value;
            }
        }

        /// <summary>
        /// Secondary Carrier Subpacket. Indicates the frame number at which the grant starts.
        /// </summary>
        public UInt16 SecondSTART_FRAME_NUM
        {
            get
            {
                return this.optionalsecondstart_frame_num;
            }

            internal set
            {
                this.optionalsecondstart_frame_num = value;
            }
        }

        /// <summary>
        /// Indicates the index of second carrier in DChCellInfo
        /// </summary>
        public Byte? OptionalSecondSERV_CELL
        {
            get
            {
                return this.optionalsecondserv_cell;
            }

            internal set
            {
                this.optionalsecondserv_cell = value;
            }
        }

        /// <summary>
        /// Indicates the number of EDCH cells for second carrier
        /// </summary>
        public Byte? OptionalSecondNUM_EDCH_CELLS
        {
            get
            {
                return this.optionalsecondnum_edch_cells;
            }

            internal set
            {
                this.optionalsecondnum_edch_cells = value;
            }
        }

        /// <summary>
        /// List of entries of MAC L1 Info Primary
        /// </summary>
        public ReadOnlyCollection<MacL1InfoElement> MacL1Info
        {
            get
            {
                if (this.m_macL1Info == null)
                {
                    this.m_macL1Info = new ReadOnlyCollection<MacL1InfoElement>(new List<MacL1InfoElement>());
                }
                return this.m_macL1Info;
            }
            internal set
            {
                this.m_macL1Info = value;
            }
        }

        /// <summary>
        /// List of entries of Second MAC L1 Info Element of size in Packet NUM_SAMPLES. Applicable if carrier state is 1.
        /// </summary>
        public ReadOnlyCollection<SecondMacL1InfoElement> OptionalSecondMacL1Info
        {
            get
            {
                return this.optionalsecondmacl1info;
            }
            internal set
            {
                this.optionalsecondmacl1info = value;
            }
        }

        /// <summary>
        /// List of entries of DCH Cell Info
        /// </summary>
        public ReadOnlyCollection<DchCellInfoElement> DchCellInfo
        {
            get
            {
                if (this.m_dchCellInfo == null)
                {
                    this.m_dchCellInfo = new ReadOnlyCollection<DchCellInfoElement>(new List<DchCellInfoElement>());
                }
                return this.m_dchCellInfo;
            }
            internal set
            {
                this.m_dchCellInfo = value;
            }
        }

        /// <summary>
        /// List of entries of Second Carrier DCH Cell Info Element. Applicable if carrier state is 1.
        /// </summary>
        public ReadOnlyCollection<SecondDchCellInfoElement> OptionalSecondDchCellInfo
        {
            get
            {
                return this.optionalsecondDchCellInfo;
            }
            internal set
            {
                this.optionalsecondDchCellInfo = value;
            }
        }

        /// <summary>
        /// Stream data to header and payload
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.Version != 1)
            {
                context.AddRangeFaultWarning("NORRIRA.Decoder.Messages.Qualcomm.QualcommMultiCarrierEULL1MACLogPacket.Message.Error1",
                                             this.version, "Any", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.CarrierState = (CarrierState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.ETFCI_TBL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.EUL_TTI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.NUM_SAMPLES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            if (this.NUM_SAMPLES > 50)
            {
                context.AddRangeFaultWarning("NORRIRA.Decoder.Messages.Qualcomm.QualcommMultiCarrierEULL1MACLogPacket.Message.Error7",
                                             this.NUM_SAMPLES, "Any", cursor.BitPosition - 6, cursor.BitPosition - 1);
            }
            {
                UInt32 buffer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] tmpBuf = new byte[2];
                Cursor tmpCursor = new Cursor<byte>(16, true);
                tmpBuf[1] = (byte)(buffer & 0xFF);
                tmpBuf[0] = (byte)((buffer >> 8) & 0xFF);

                tmpCursor.Move(1);
                this.START_HARQ_ID = (byte)DataBitConverter.ToUInt32BigEndian(tmpBuf, tmpCursor, 3);
                this.START_FRAME_NUM = (UInt16)DataBitConverter.ToUInt32BigEndian(tmpBuf, tmpCursor, 12);

                cursor.Move(4);
            }
            this.SERV_CELL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (this.SERV_CELL > 3)
            {
                context.AddRangeFaultWarning("NORRIRA.Decoder.Messages.Qualcomm.QualcommMultiCarrierEULL1MACLogPacket.Message.Error2",
                                             this.SERV_CELL, "Any", cursor.BitPosition - 2, cursor.BitPosition - 1);
            }
            this.NUM_EDCH_CELLS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (this.NUM_EDCH_CELLS > 3)
            {
                context.AddRangeFaultWarning("NORRIRA.Decoder.Messages.Qualcomm.QualcommMultiCarrierEULL1MACLogPacket.Message.Error3",
                                             this.NUM_EDCH_CELLS, "Any", cursor.BitPosition - 2, cursor.BitPosition - 1);
            }

            if (this.CarrierState == (CarrierState)CarrierState.DualCarrierActive)
            {
                this.OptionalSecondETFCI_TBL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.OptionalSecondEUL_TTI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.OptionalSecondNUM_SAMPLES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                if (this.OptionalSecondNUM_SAMPLES > 50 && this.OptionalSecondNUM_SAMPLES != null)
                {
                    context.AddRangeFaultWarning("NORRIRA.Decoder.Messages.Qualcomm.QualcommMultiCarrierEULL1MACLogPacket.Message.Error4",
                                             this.OptionalSecondNUM_SAMPLES, "Any", cursor.BitPosition - 6, cursor.BitPosition - 1);
                }
                {
                    UInt32 buffer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    byte[] tmpBuf = new byte[2];
                    Cursor tmpCursor = new Cursor<byte>(16, true);
                    tmpBuf[1] = (byte)(buffer & 0xFF);
                    tmpBuf[0] = (byte)((buffer >> 8) & 0xFF);

                    tmpCursor.Move(1);
                    this.SecondSTART_HARQ_ID = (byte)DataBitConverter.ToUInt32BigEndian(tmpBuf, tmpCursor, 3);
                    this.SecondSTART_FRAME_NUM = (UInt16)DataBitConverter.ToUInt32BigEndian(tmpBuf, tmpCursor, 12);

                    cursor.Move(4);
                }
                this.OptionalSecondSERV_CELL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                if (this.OptionalSecondSERV_CELL != null && this.OptionalSecondSERV_CELL > 3)
                {
                    context.AddRangeFaultWarning("NORRIRA.Decoder.Messages.Qualcomm.QualcommMultiCarrierEULL1MACLogPacket.Message.Error5",
                                             this.OptionalSecondSERV_CELL, "Any", cursor.BitPosition - 2, cursor.BitPosition - 1);
                }
                this.OptionalSecondNUM_EDCH_CELLS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                if (this.OptionalSecondNUM_EDCH_CELLS != null && this.OptionalSecondNUM_EDCH_CELLS > 3)
                {
                    context.AddRangeFaultWarning("NORRIRA.Decoder.Messages.Qualcomm.QualcommMultiCarrierEULL1MACLogPacket.Message.Error6",
                                             this.OptionalSecondNUM_EDCH_CELLS, "Any", cursor.BitPosition - 2, cursor.BitPosition - 1);
                }
            }

            List<MacL1InfoElement> macL1Info_Element = new List<MacL1InfoElement>(NUM_SAMPLES > 50 ? 50 : NUM_SAMPLES);
            for (int i = 0; i < 50 && i < NUM_SAMPLES; ++i)
            {
                MacL1InfoElement ie = new MacL1InfoElement();
                ie.Decode(frame, cursor, context);
                macL1Info_Element.Add(ie);
            }
            this.MacL1Info = new ReadOnlyCollection<MacL1InfoElement>(macL1Info_Element);

            if (this.CarrierState == (CarrierState)CarrierState.DualCarrierActive)
            {
                List<SecondMacL1InfoElement> optionalsecondmacl1info_Element = new List<SecondMacL1InfoElement>(this.OptionalSecondNUM_SAMPLES > 0 ? 0 : (int)this.OptionalSecondNUM_SAMPLES);
                for (int i = 0; i < this.OptionalSecondNUM_SAMPLES; ++i)
                {
                    SecondMacL1InfoElement ie = new SecondMacL1InfoElement();
                    ie.Decode(frame, cursor, context);
                    optionalsecondmacl1info_Element.Add(ie);
                }
                this.OptionalSecondMacL1Info = new ReadOnlyCollection<SecondMacL1InfoElement>(optionalsecondmacl1info_Element);
            }

            List<DchCellInfoElement> dchCellInfo_Element = new List<DchCellInfoElement>(NUM_EDCH_CELLS + 1 > 4 ? 4 : NUM_EDCH_CELLS + 1);
            for (int i = 0; i < (NUM_EDCH_CELLS + 1) && i < 4; ++i)
            {
                DchCellInfoElement ie = new DchCellInfoElement();
                ie.Decode(frame, cursor, context);
                dchCellInfo_Element.Add(ie);
            }
            this.DchCellInfo = new ReadOnlyCollection<DchCellInfoElement>(dchCellInfo_Element);

            if (this.CarrierState == (CarrierState)CarrierState.DualCarrierActive)
            {
                List<SecondDchCellInfoElement> optionalsecondDchCellInfo_Element = new List<SecondDchCellInfoElement>(OptionalSecondNUM_EDCH_CELLS.Value + 1 > 1 ? 1 : OptionalSecondNUM_EDCH_CELLS.Value + 1);
                for (int i = 0; i < 1 && i < (OptionalSecondNUM_EDCH_CELLS != null ? (int)OptionalSecondNUM_EDCH_CELLS + 1 : 1); ++i)
                {
                    SecondDchCellInfoElement ie = new SecondDchCellInfoElement();
                    ie.Decode(frame, cursor, context);
                    optionalsecondDchCellInfo_Element.Add(ie);
                }
                this.OptionalSecondDchCellInfo = new ReadOnlyCollection<SecondDchCellInfoElement>(optionalsecondDchCellInfo_Element);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class MacL1InfoElement
        {
            #region version <= 1 Members
            private byte cm_olap;
            private byte h_bit;
            private byte dtx;
            private byte comb_rgch;
            private byte comb_hich;
            private byte hich_3;
            private byte hich_2;
            private byte hich_1;
            private byte hich_0;
            private byte rgch_3;
            private byte rgch_2;
            private byte rgch_1;
            private byte rgch_0;
            private byte p_or_s;
            private byte ag_scope;
            private byte ag_val;
            private byte agch_flag;
            private byte macdpresent;
            private byte srv_pld_fmt;
            private byte retrans_cnt;
            private byte ns_rgch;
            private byte sg_idx;
            private byte si;
            private byte lupr;
            private byte etfci;

            #endregion version <= 1 Members
            /// <summary>
            /// CM_OLAP status
            /// </summary>
            public byte CM_OLAP
            {
                get
                {
                    return this.cm_olap;
                }

                internal set
                {
                    this.cm_olap = value;
                }
            }

            /// <summary>
            /// HS-DPCCH transmission start status
            /// </summary>
            public byte H_BIT
            {
                get
                {
                    return this.h_bit;
                }

                internal set
                {
                    this.h_bit = value;
                }
            }

            /// <summary>
            /// DTX cycle length in number of DPCCH slots
            /// </summary>
            public byte DTX
            {
                get
                {
                    return this.dtx;
                }

                internal set
                {
                    this.dtx = value;
                }
            }

            /// <summary>
            /// HS-DPCCH UL RGCH relative grant received
            /// </summary>
            public byte COMB_RGCH
            {
                get
                {
                    return this.comb_rgch;
                }

                internal set
                {
                    this.comb_rgch = value;
                }
            }

            /// <summary>
            /// HS-DPCCH UL HICH received value
            /// </summary>
            public byte COMB_HICH
            {
                get
                {
                    return this.comb_hich;
                }

                internal set
                {
                    this.comb_hich = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 3 HICH received value
            /// </summary>
            public byte HICH_3
            {
                get
                {
                    return this.hich_3;
                }

                internal set
                {
                    this.hich_3 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 2 HICH received value
            /// </summary>
            public byte HICH_2
            {
                get
                {
                    return this.hich_2;
                }

                internal set
                {
                    this.hich_2 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 1 HICH received value
            /// </summary>
            public byte HICH_1
            {
                get
                {
                    return this.hich_1;
                }

                internal set
                {
                    this.hich_1 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 0 HICH received value
            /// </summary>
            public byte HICH_0
            {
                get
                {
                    return this.hich_0;
                }

                internal set
                {
                    this.hich_0 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 3 RGCH received value
            /// </summary>
            public byte RGCH_3
            {
                get
                {
                    return this.rgch_3;
                }

                internal set
                {
                    this.rgch_3 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 2 RGCH received value
            /// </summary>
            public byte RGCH_2
            {
                get
                {
                    return this.rgch_2;
                }

                internal set
                {
                    this.rgch_2 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 1 RGCH received value
            /// </summary>
            public byte RGCH_1
            {
                get
                {
                    return this.rgch_1;
                }

                internal set
                {
                    this.rgch_1 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 0 RGCH received value
            /// </summary>
            public byte RGCH_0
            {
                get
                {
                    return this.rgch_0;
                }

                internal set
                {
                    this.rgch_0 = value;
                }
            }

            /// <summary>
            /// Scell/Pcell indicator
            /// </summary>
            public byte P_OR_S
            {
                get
                {
                    return this.p_or_s;
                }

                internal set
                {
                    this.p_or_s = value;
                }
            }

            /// <summary>
            /// AG serving or nonserving
            /// </summary>
            public byte AG_SCOPE
            {
                get
                {
                    return this.ag_scope;
                }

                internal set
                {
                    this.ag_scope = value;
                }
            }

            /// <summary>
            /// Absolute grant value
            /// </summary>
            public byte AG_VAL
            {
                get
                {
                    return this.ag_val;
                }

                internal set
                {
                    this.ag_val = value;
                }
            }

            /// <summary>
            /// Set to 1 if grant is received in a new AGCH frame now and there is no Serving Grant yet
            /// </summary>
            public byte AGCH_FLAG
            {
                get
                {
                    return this.agch_flag;
                }

                internal set
                {
                    this.agch_flag = value;
                }
            }

            /// <summary>
            /// Indicates if E-TFCI is valid or not.
            /// </summary>
            public byte MacdPresent
            {
                get
                {
                    return this.macdpresent;
                }

                internal set
                {
                    this.macdpresent = value;
                }
            }

            /// <summary>
            /// Service Grant format
            /// </summary>
            public byte SRV_PLD_FMT
            {
                get
                {
                    return this.srv_pld_fmt;
                }

                internal set
                {
                    this.srv_pld_fmt = value;
                }
            }

            /// <summary>
            /// Retransmission count value for SG
            /// </summary>
            public byte RETRANS_CNT
            {
                get
                {
                    return this.retrans_cnt;
                }

                internal set
                {
                    this.retrans_cnt = value;
                }
            }

            /// <summary>
            /// Non Serving cell update received 
            /// </summary>
            public byte NS_RGCH
            {
                get
                {
                    return this.ns_rgch;
                }

                internal set
                {
                    this.ns_rgch = value;
                }
            }

            /// <summary>
            /// Serving grant update index value 
            /// </summary>
            public byte SG_IDX
            {
                get
                {
                    return this.sg_idx;
                }

                internal set
                {
                    this.sg_idx = value;
                }
            }

            /// <summary>
            /// Scheduling Information included in transmission
            /// </summary>
            public byte SI
            {
                get
                {
                    return this.si;
                }

                internal set
                {
                    this.si = value;
                }
            }

            /// <summary>
            /// Updated AG in logging follow up
            /// </summary>
            public byte LUPR
            {
                get
                {
                    return this.lupr;
                }

                internal set
                {
                    this.lupr = value;
                }
            }

            /// <summary>
            /// E-TFCI value
            /// </summary>
            public byte ETFCI
            {
                get
                {
                    return this.etfci;
                }

                internal set
                {
                    this.etfci = value;
                }
            }

            /// <summary>
            /// Decode from Frame
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.CM_OLAP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.H_BIT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(1);
                this.DTX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.COMB_RGCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.COMB_HICH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.HICH_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.HICH_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.HICH_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.HICH_0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.RGCH_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.RGCH_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.RGCH_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.RGCH_0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.P_OR_S = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.AG_SCOPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.AG_VAL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                if (this.AG_VAL > 31)
                {
                    context.AddRangeFaultWarning("NORRIRA.Decoder.Messages.Qualcomm.QualcommMultiCarrierEULL1MACLogPacket.error1",
                                                 this.AG_VAL, "Any", cursor.BitPosition - 5, cursor.BitPosition - 1);
                }
                this.AGCH_FLAG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.MacdPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.SRV_PLD_FMT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.RETRANS_CNT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.NS_RGCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.SG_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.SI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.LUPR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                cursor.Move(1);
                this.ETFCI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class SecondMacL1InfoElement
        {
            #region version <= 1 Members
            private byte cm_olap;
            private byte h_bit;
            private byte dtx;
            private byte comb_rgch;
            private byte comb_hich;
            private byte hich_3;
            private byte hich_2;
            private byte hich_1;
            private byte hich_0;
            private byte rgch_3;
            private byte rgch_2;
            private byte rgch_1;
            private byte rgch_0;
            private byte p_or_s;
            private byte ag_scope;
            private byte ag_val;
            private byte agch_flag;
            private byte macdpresent;
            private byte srv_pld_fmt;
            private byte retrans_cnt;
            private byte ns_rgch;
            private byte sg_idx;
            private byte si;
            private byte lupr;
            private byte etfci;

            #endregion version <= 1 Members
            /// <summary>
            /// CM_OLAP status
            /// </summary>
            public byte CM_OLAP
            {
                get
                {
                    return this.cm_olap;
                }

                internal set
                {
                    this.cm_olap = value;
                }
            }

            /// <summary>
            /// HS-DPCCH transmission start status
            /// </summary>
            public byte H_BIT
            {
                get
                {
                    return this.h_bit;
                }

                internal set
                {
                    this.h_bit = value;
                }
            }

            /// <summary>
            /// DTX cycle length in number of DPCCH slots
            /// </summary>
            public byte DTX
            {
                get
                {
                    return this.dtx;
                }

                internal set
                {
                    this.dtx = value;
                }
            }

            /// <summary>
            /// HS-DPCCH UL RGCH relative grant received
            /// </summary>
            public byte COMB_RGCH
            {
                get
                {
                    return this.comb_rgch;
                }

                internal set
                {
                    this.comb_rgch = value;
                }
            }

            /// <summary>
            /// HS-DPCCH UL HICH received value
            /// </summary>
            public byte COMB_HICH
            {
                get
                {
                    return this.comb_hich;
                }

                internal set
                {
                    this.comb_hich = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 3 HICH received value
            /// </summary>
            public byte HICH_3
            {
                get
                {
                    return this.hich_3;
                }

                internal set
                {
                    this.hich_3 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 2 HICH received value
            /// </summary>
            public byte HICH_2
            {
                get
                {
                    return this.hich_2;
                }

                internal set
                {
                    this.hich_2 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 1 HICH received value
            /// </summary>
            public byte HICH_1
            {
                get
                {
                    return this.hich_1;
                }

                internal set
                {
                    this.hich_1 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 0 HICH received value
            /// </summary>
            public byte HICH_0
            {
                get
                {
                    return this.hich_0;
                }

                internal set
                {
                    this.hich_0 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 3 RGCH received value
            /// </summary>
            public byte RGCH_3
            {
                get
                {
                    return this.rgch_3;
                }

                internal set
                {
                    this.rgch_3 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 2 RGCH received value
            /// </summary>
            public byte RGCH_2
            {
                get
                {
                    return this.rgch_2;
                }

                internal set
                {
                    this.rgch_2 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 1 RGCH received value
            /// </summary>
            public byte RGCH_1
            {
                get
                {
                    return this.rgch_1;
                }

                internal set
                {
                    this.rgch_1 = value;
                }
            }

            /// <summary>
            /// HS-DPCCH subframe 0 RGCH received value
            /// </summary>
            public byte RGCH_0
            {
                get
                {
                    return this.rgch_0;
                }

                internal set
                {
                    this.rgch_0 = value;
                }
            }

            /// <summary>
            /// Scell/Pcell indicator
            /// </summary>
            public byte P_OR_S
            {
                get
                {
                    return this.p_or_s;
                }

                internal set
                {
                    this.p_or_s = value;
                }
            }

            /// <summary>
            /// AG serving or nonserving
            /// </summary>
            public byte AG_SCOPE
            {
                get
                {
                    return this.ag_scope;
                }

                internal set
                {
                    this.ag_scope = value;
                }
            }

            /// <summary>
            /// Absolute grant value
            /// </summary>
            public byte AG_VAL
            {
                get
                {
                    return this.ag_val;
                }

                internal set
                {
                    this.ag_val = value;
                }
            }

            /// <summary>
            /// Set to 1 if grant is received in a new AGCH frame now and there is no Serving Grant yet
            /// </summary>
            public byte AGCH_FLAG
            {
                get
                {
                    return this.agch_flag;
                }

                internal set
                {
                    this.agch_flag = value;
                }
            }

            /// <summary>
            /// Indicates if E-TFCI is valid or not.
            /// </summary>
            public byte MacdPresent
            {
                get
                {
                    return this.macdpresent;
                }

                internal set
                {
                    this.macdpresent = value;
                }
            }

            /// <summary>
            /// Service Grant format
            /// </summary>
            public byte SRV_PLD_FMT
            {
                get
                {
                    return this.srv_pld_fmt;
                }

                internal set
                {
                    this.srv_pld_fmt = value;
                }
            }

            /// <summary>
            /// Retransmission count value for SG
            /// </summary>
            public byte RETRANS_CNT
            {
                get
                {
                    return this.retrans_cnt;
                }

                internal set
                {
                    this.retrans_cnt = value;
                }
            }

            /// <summary>
            /// Non Serving cell update received 
            /// </summary>
            public byte NS_RGCH
            {
                get
                {
                    return this.ns_rgch;
                }

                internal set
                {
                    this.ns_rgch = value;
                }
            }

            /// <summary>
            /// Serving grant update index value 
            /// </summary>
            public byte SG_IDX
            {
                get
                {
                    return this.sg_idx;
                }

                internal set
                {
                    this.sg_idx = value;
                }
            }

            /// <summary>
            /// Scheduling Information included in transmission
            /// </summary>
            public byte SI
            {
                get
                {
                    return this.si;
                }

                internal set
                {
                    this.si = value;
                }
            }

            /// <summary>
            /// Updated AG in logging follow up
            /// </summary>
            public byte LUPR
            {
                get
                {
                    return this.lupr;
                }

                internal set
                {
                    this.lupr = value;
                }
            }

            /// <summary>
            /// E-TFCI value
            /// </summary>
            public byte ETFCI
            {
                get
                {
                    return this.etfci;
                }

                internal set
                {
                    this.etfci = value;
                }
            }

            /// <summary>
            /// Decode from Frame
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.CM_OLAP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.H_BIT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(1);
                this.DTX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.COMB_RGCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.COMB_HICH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.HICH_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.HICH_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.HICH_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.HICH_0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.RGCH_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.RGCH_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.RGCH_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.RGCH_0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.P_OR_S = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.AG_SCOPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.AG_VAL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                if (this.AG_VAL > 31)
                {
                    context.AddRangeFaultWarning("NORRIRA.Decoder.Messages.Qualcomm.QualcommMultiCarrierEULL1MACLogPacket.error1",
                                                 this.AG_VAL, "Any", cursor.BitPosition - 5, cursor.BitPosition - 1);
                }
                this.AGCH_FLAG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.MacdPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.SRV_PLD_FMT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.RETRANS_CNT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.NS_RGCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.SG_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.SI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.LUPR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                cursor.Move(1);
                this.ETFCI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DchCellInfoElement
        {
            #region version <= 1 Members
            private byte tpc_index;
            private UInt16 psc;
            private byte rls_id_edch;

            #endregion version <= 1 Members
            /// <summary>
            /// ransmit power control index of the cell
            /// </summary>
            public byte TPC_INDEX
            {
                get
                {
                    return this.tpc_index;
                }

                internal set
                {
                    this.tpc_index = value;
                }
            }

            /// <summary>
            /// Primary scrambling code
            /// </summary>
            public UInt16 PSC
            {
                get
                {
                    return this.psc;
                }

                internal set
                {
                    this.psc = value;
                }
            }

            /// <summary>
            /// Radio Link Set Id For The Serving Grant
            /// </summary>
            public byte RLS_ID_EDCH
            {
                get
                {
                    return this.rls_id_edch;
                }

                internal set
                {
                    this.rls_id_edch = value;
                }
            }

            /// <summary>
            /// Decode from Frame
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    UInt32 buffer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    byte[] tmpBuf = new byte[2];
                    Cursor tmpCursor = new Cursor<byte>(16, true);
                    tmpBuf[1] = (byte)(buffer & 0xFF);
                    tmpBuf[0] = (byte)((buffer >> 8) & 0xFF);

                    tmpCursor.Move(1);
                    this.TPC_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(tmpBuf, tmpCursor, 3);
                    if (TPC_INDEX > 7)
                    {
                        context.AddRangeFaultWarning("NORRIRA.Decoder.Messages.Qualcomm.QualcommMultiCarrierEULL1MACLogPacket.MacL1InfoElement.Decode.Error1",
                                                 this.TPC_INDEX, "Any", cursor.BitPosition - 3, cursor.BitPosition - 1);
                    }
                    this.PSC = (UInt16)DataBitConverter.ToUInt32BigEndian(tmpBuf, tmpCursor, 9);
                    if (this.PSC > 511)
                    {
                        context.AddRangeFaultWarning("NORRIRA.Decoder.Messages.Qualcomm.QualcommMultiCarrierEULL1MACLogPacket.MacL1InfoElement.Decode.Error2",
                                                 this.PSC, "Any", cursor.BitPosition - 9, cursor.BitPosition - 1);
                    }
                    this.RLS_ID_EDCH = (byte)DataBitConverter.ToUInt32BigEndian(tmpBuf, tmpCursor, 3);
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class SecondDchCellInfoElement
        {
            #region version <= 1 Members
            private byte tpc_index;
            private UInt16 psc;
            private byte rls_id_edch;

            #endregion version <= 1 Members
            /// <summary>
            /// ransmit power control index of the cell
            /// </summary>
            public byte TPC_INDEX
            {
                get
                {
                    return this.tpc_index;
                }

                internal set
                {
                    this.tpc_index = value;
                }
            }

            /// <summary>
            /// Primary scrambling code
            /// </summary>
            public UInt16 PSC
            {
                get
                {
                    return this.psc;
                }

                internal set
                {
                    this.psc = value;
                }
            }

            /// <summary>
            /// Radio Link Set Id For The Serving Grant
            /// </summary>
            public byte RLS_ID_EDCH
            {
                get
                {
                    return this.rls_id_edch;
                }

                internal set
                {
                    this.rls_id_edch = value;
                }
            }

            /// <summary>
            /// Decode from Frame
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    UInt32 buffer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    byte[] tmpBuf = new byte[2];
                    Cursor tmpCursor = new Cursor<byte>(16, true);
                    tmpBuf[1] = (byte)(buffer & 0xFF);
                    tmpBuf[0] = (byte)((buffer >> 8) & 0xFF);

                    tmpCursor.Move(1);
                    this.TPC_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(tmpBuf, tmpCursor, 3);
                    if (TPC_INDEX > 7)
                    {
                        context.AddRangeFaultWarning("NORRIRA.Decoder.Messages.Qualcomm.QualcommMultiCarrierEULL1MACLogPacket.MacL1InfoElement.Decode.Error1",
                                                 this.TPC_INDEX, "Any", cursor.BitPosition - 3, cursor.BitPosition - 1);
                    }
                    this.PSC = (UInt16)DataBitConverter.ToUInt32BigEndian(tmpBuf, tmpCursor, 9);
                    if (this.PSC > 511)
                    {
                        context.AddRangeFaultWarning("NORRIRA.Decoder.Messages.Qualcomm.QualcommMultiCarrierEULL1MACLogPacket.MacL1InfoElement.Decode.Error2",
                                                 this.PSC, "Any", cursor.BitPosition - 9, cursor.BitPosition - 1);
                    }
                    this.RLS_ID_EDCH = (byte)DataBitConverter.ToUInt32BigEndian(tmpBuf, tmpCursor, 3);
                }
            }
        }
    }

    #endregion MultiCarrier EUL Combined L1/Mac Log Packet
}
