using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// HiSilicon UE Handover Latency Version 1
    /// </summary>
    [MessageAttribute((MessageIdentity)65324)]
    [DisplayName("UE Handover Latency Version 1")]
    [ParentMessageAttribute(4226, typeof(HiSiliconReportedDataMessage))]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class HiSiliconUeHandoverLatencyVersion1 : HiSiliconReportedDataMessage
    {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeHandoverLatencyVersion1));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeHandoverLatencyVersion1(identity, data);
        }

        uint macRxL3RaIndTime;
        /// <summary>
        /// [User Comment] From mac_rx_l3_ra_ind to random access finish, MAC information such as indicating L1 to enable RA
        /// </summary>
        public uint MacRxL3RaIndTime
        {
            get
            {
                return this.macRxL3RaIndTime;
            }
            internal set
            {
                this.macRxL3RaIndTime = value;
            }
        }


        uint macTxPreambleTime;
        /// <summary>
        /// [User Comment] From sending Rach to random access completion, access Latency response to Preamble and random access response decode
        /// </summary>
        public uint MacTxPreambleTime
        {
            get
            {
                return this.macTxPreambleTime;
            }
            internal set
            {
                this.macTxPreambleTime = value;
            }
        }


        uint macRaCmpIndTime;
        /// <summary>
        /// [User Comment] From random access completion to clean up C-RNTI/TC-RNTI in MAC layer
        /// </summary>
        public uint MacRaCmpIndTime
        {
            get
            {
                return this.macRaCmpIndTime;
            }
            internal set
            {
                this.macRaCmpIndTime = value;
            }
        }


        uint macDataStopTime;
        /// <summary>
        /// [User Comment] From clean up C-RNTI/TC-RNTI in MAC layer to stopping PDSCH/PUSCH in the source
        /// </summary>
        public uint MacDataStopTime
        {
            get
            {
                return this.macDataStopTime;
            }
            internal set
            {
                this.macDataStopTime = value;
            }
        }


        uint macDataContTime;
        /// <summary>
        /// [User Comment] From clean up C-RNTI/TC-RNTI in MAC layer to PUSCH/PDSCH transmission in target
        /// </summary>
        public uint MacDataContTime
        {
            get
            {
                return this.macDataContTime;
            }
            internal set
            {
                this.macDataContTime = value;
            }
        }


        uint macRxLastUlGrantTime;
        /// <summary>
        /// [User Comment] From MAC receiving last UL grant to stopping PDSCH in the target
        /// </summary>
        public uint MacRxLastUlGrantTime
        {
            get
            {
                return this.macRxLastUlGrantTime;
            }
            internal set
            {
                this.macRxLastUlGrantTime = value;
            }
        }


        uint macRxFirstUlGrantTime;
        /// <summary>
        /// [User Comment] From MAC receiving first UL grant to PUSCH
        /// </summary>
        public uint MacRxFirstUlGrantTime
        {
            get
            {
                return this.macRxFirstUlGrantTime;
            }
            internal set
            {
                this.macRxFirstUlGrantTime = value;
            }
        }

        
        uint macHoInterruptTime;
        /// <summary>
        /// [User Comment] From mac_rx_l3_ra_ind to pdsch_pusch_cmp_ind
        /// </summary>
        public uint MacHoInterruptTime
        {
            get
            {
                return this.macHoInterruptTime;
            }
            internal set
            {
                this.macHoInterruptTime = value;
            }
        }


        uint rlcDataStopTime;
        /// <summary>
        /// [User Comment] From rlc_hrtt_start_time to rlc_hrtt_start_time+T_Reordering
        /// </summary>
        public uint RlcDataStopTime
        {
            get
            {
                return this.rlcDataStopTime;
            }
            internal set
            {
                this.rlcDataStopTime = value;
            }
        }


        uint rlcDataContTime;
        /// <summary>
        /// [User Comment] From target rlc_hrtt_complete_time to T_t310
        /// </summary>
        public uint RlcDataContTime
        {
            get
            {
                return this.rlcDataContTime;
            }
            internal set
            {
                this.rlcDataContTime = value;
            }
        }
        

        uint rlcHoInterruptTime;
        /// <summary>
        /// [User Comment] From rlc_hrtt_start_time to target rlc_hrtt_complete_time
        /// </summary>
        public uint RlcHoInterruptTime
        {
            get
            {
                return this.rlcHoInterruptTime;
            }
            internal set
            {
                this.rlcHoInterruptTime = value;
            }
        }


        uint pdcpDataStopTime;
        /// <summary>
        /// [User Comment] From hoc_state_set(HO_STATE_PDCP_HO_INTR) to pdcp_data_stop_time+T_Reordering
        /// </summary>
        public uint PdcpDataStopTime
        {
            get
            {
                return this.pdcpDataStopTime;
            }
            internal set
            {
                this.pdcpDataStopTime = value;
            }
        }

        
        uint pdcpDataContTime;
        /// <summary>
        /// [User Comment] From target pdcp_rrc_s_reconfii_time to T_t310
        /// </summary>
        public uint PdcpDataContTime
        {
            get
            {
                return this.pdcpDataContTime;
            }
            internal set
            {
                this.pdcpDataContTime = value;
            }
        }


        uint pdcpHoInterruptTime;
        /// <summary>
        /// [User Comment] From hoc_state_set(HO_STATE_PDCP_HO_INTR) to target pdcp_rrc_s_reconfii_time
        /// </summary>
        public uint PdcpHoInterruptTime
        {
            get
            {
                return this.pdcpHoInterruptTime;
            }
            internal set
            {
                this.pdcpHoInterruptTime = value;
            }
        }
            
                
        IeHandoverDelayInfo macHoInfo;
        /// <summary>
        /// [User Comment] HandoverDelayInfo
        /// </summary>
        public IeHandoverDelayInfo MacHoInfo
        {
            get
            {
                return this.macHoInfo;
            }
            internal set
            {
                this.macHoInfo = value;
            }
        }


        IeHandoverDelayInfo rlcHoInfo;
        /// <summary>
        /// [User Comment] HandoverDelayInfo
        /// </summary>
        public IeHandoverDelayInfo RlcHoInfo
        {
            get
            {
                return this.rlcHoInfo;
            }
            internal set
            {
                this.rlcHoInfo = value;
            }
        }


        IeHandoverDelayInfo pdcpHoInfo;
        /// <summary>
        /// [User Comment] HandoverDelayInfo
        /// </summary>
        public IeHandoverDelayInfo PdcpHoInfo
        {
            get
            {
                return this.pdcpHoInfo;
            }
            internal set
            {
                this.pdcpHoInfo = value;
            }
        }

        /// <summary>
        /// Provides decoding for the message hiSiliconUeHandoverLatencyVersion1
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                this.MacRxL3RaIndTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                this.MacTxPreambleTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                this.MacRaCmpIndTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                this.MacDataStopTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                this.MacDataContTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                this.MacRxLastUlGrantTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                this.MacRxFirstUlGrantTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                this.MacHoInterruptTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                this.RlcDataStopTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                this.RlcDataContTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                this.RlcHoInterruptTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                this.PdcpDataStopTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                this.PdcpDataContTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                this.PdcpHoInterruptTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bs
                {
                    IeHandoverDelayInfo var = new IeHandoverDelayInfo();
                    var.Decode(frame, cursor, context);
                    this.MacHoInfo = var;
                }
                {
                    IeHandoverDelayInfo var = new IeHandoverDelayInfo();
                    var.Decode(frame, cursor, context);
                    this.RlcHoInfo = var;
                }
                {
                    IeHandoverDelayInfo var = new IeHandoverDelayInfo();
                    var.Decode(frame, cursor, context);
                    this.PdcpHoInfo = var;
                }
            }
        }
    }
}
