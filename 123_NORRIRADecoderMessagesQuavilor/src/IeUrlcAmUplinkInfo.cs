using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUrlcAmUplinkInfo
    {
        /// <summary>
        /// Holds the current value of RadioBearerId, unsigned char, value: rab_info.rb_id_min_1_base
        /// </summary>
        private sbyte radioBearerId;
        /// <summary>
        ///  unsigned char, value: rab_info.rb_id_min_1_base
        /// </summary>
        /// <remarks>
        ///  signed
        ///  (* val:-2 *) "-2(cipher_disable)",
        ///  (* val:-1 *) "-1",
        ///  (* val:0 *) "0(int_prot_disable)",
        ///  (* val:1 *) "1",
        ///  (* val:2 *) "2(cipher_disable)"
        /// </remarks>
        public sbyte RadioBearerId
        {
            get { return this.radioBearerId; }
            internal set
            {
                this.radioBearerId = value;

            }
        }

        /// <summary>
        /// Holds the current value of RlcResets, unsigned int, value: vAM/ul_rlc_status.rlc_reset_cnt
        /// </summary>
        private uint rlcResets;
        /// <summary>
        /// unsigned int, value: vAM/ul_rlc_status.rlc_reset_cnt
        /// </summary>
        public uint RlcResets
        {
            get { return this.rlcResets; }
            internal set
            {
                this.rlcResets = value;

            }
        }

        /// <summary>
        /// Holds the current value of TxSduBytes, unsigned int, value: dAM/dAM_txednew_packet_cnt.txed_packet_cnt
        /// </summary>
        private uint txSduBytes;
        /// <summary>
        /// unsigned int, value: dAM/dAM_txednew_packet_cnt.txed_packet_cnt
        /// </summary>
        public uint TxSduBytes
        {
            get { return this.txSduBytes; }
            internal set
            {
                this.txSduBytes = value;

            }
        }

        /// <summary>
        /// Holds the current value of TxPduBytes, unsigned int, value: dAM/dAM_txednew_packet_cnt.txed_packet_cnt
        /// </summary>
        private uint txPduBytes;
        /// <summary>
        /// unsigned int, value: dAM/dAM_txednew_packet_cnt.txed_packet_cnt
        /// </summary>
        public uint TxPduBytes
        {
            get { return this.txPduBytes; }
            internal set
            {
                this.txPduBytes = value;

            }
        }

        /// <summary>
        /// Holds the current value of TxDataPdus, unsigned int, value: vAM/ul_rlc_status.new_data_pdu_cnt
        /// </summary>
        private uint txDataPdus;
        /// <summary>
        /// unsigned int, value: vAM/ul_rlc_status.new_data_pdu_cnt
        /// </summary>
        public uint TxDataPdus
        {
            get { return this.txDataPdus; }
            internal set
            {
                this.txDataPdus = value;

            }
        }

        /// <summary>
        /// Holds the current value of ReTxDataPdus, unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        private uint reTxDataPdus;
        /// <summary>
        /// unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        public uint ReTxDataPdus
        {
            get { return this.reTxDataPdus; }
            internal set
            {
                this.reTxDataPdus = value;

            }
        }

        /// <summary>
        /// Holds the current value of NackedPdus, unsigned int, value: vAM/ul_rlc_status.ctrl_pdu_cnt
        /// </summary>
        private uint nackedPdus;
        /// <summary>
        /// unsigned int, value: vAM/ul_rlc_status.ctrl_pdu_cnt
        /// </summary>
        public uint NackedPdus
        {
            get { return this.nackedPdus; }
            internal set
            {
                this.nackedPdus = value;

            }
        }

        /// <summary>
        /// Holds the current value of TxControlPdus, unsigned int, value: vAM/ul_rlc_status.ctrl_pdu_cnt
        /// </summary>
        private uint txControlPdus;
        /// <summary>
        /// unsigned int, value: vAM/ul_rlc_status.ctrl_pdu_cnt
        /// </summary>
        public uint TxControlPdus
        {
            get { return this.txControlPdus; }
            internal set
            {
                this.txControlPdus = value;

            }
        }

        /// <summary>
        /// Holds the current value of TxWindowSize, unsigned short, value: vAM/$(size).frame.up.cell_index
        /// </summary>
        private ushort txWindowSize;
        /// <summary>
        /// unsigned short, value: vAM/$(size).frame.up.cell_index - instance idx: (0 - 1273), 2 ms
        /// </summary>
        public ushort TxWindowSize
        {
            get { return this.txWindowSize; }
            internal set
            {
                this.txWindowSize = value;

            }
        }

        /// <summary>
        /// Holds the current value of BufferOccupancy, unsigned int, value: (int)(vAM/ul_buffer_status.buffered_packet_cnt)
        /// </summary>
        private uint bufferOccupancy;
        /// <summary>
        /// unsigned int, value: (int)(vAM/ul_buffer_status.buffered_packet_cnt) - instance idx: (0 - 50000), 5 ms
        /// </summary>
        public uint BufferOccupancy
        {
            get { return this.bufferOccupancy; }
            internal set
            {
                this.bufferOccupancy = value;

            }
        }

        /// <summary>
        /// Holds the current value of DataPdus2ReTx, unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        private uint dataPdus2ReTx;
        /// <summary>
        /// unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        public uint DataPdus2ReTx
        {
            get { return this.dataPdus2ReTx; }
            internal set
            {
                this.dataPdus2ReTx = value;

            }
        }

        /// <summary>
        /// Holds the current value of DataPdus3ReTx, unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        private uint dataPdus3ReTx;
        /// <summary>
        /// unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        public uint DataPdus3ReTx
        {
            get { return this.dataPdus3ReTx; }
            internal set
            {
                this.dataPdus3ReTx = value;

            }
        }

        /// <summary>
        /// Holds the current value of DataPdus4ReTx, unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        private uint dataPdus4ReTx;
        /// <summary>
        /// unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        public uint DataPdus4ReTx
        {
            get { return this.dataPdus4ReTx; }
            internal set
            {
                this.dataPdus4ReTx = value;

            }
        }

        /// <summary>
        /// Holds the current value of DataPdus5ReTx, unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        private uint dataPdus5ReTx;
        /// <summary>
        /// unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        public uint DataPdus5ReTx
        {
            get { return this.dataPdus5ReTx; }
            internal set
            {
                this.dataPdus5ReTx = value;

            }
        }

        /// <summary>
        /// Holds the current value of DataPdus6ReTx, unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        private uint dataPdus6ReTx;
        /// <summary>
        /// unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        public uint DataPdus6ReTx
        {
            get { return this.dataPdus6ReTx; }
            internal set
            {
                this.dataPdus6ReTx = value;

            }
        }

        /// <summary>
        /// Holds the current value of DataPdus7ReTx, unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        private uint dataPdus7ReTx;
        /// <summary>
        /// unsigned int, value: vAM/ul_rlc_status.retx_pdu_cnt
        /// </summary>
        public uint DataPdus7ReTx
        {
            get { return this.dataPdus7ReTx; }
            internal set
            {
                this.dataPdus7ReTx = value;

            }
        }

        /// <summary>
        /// Holds the current value of Vts, unsigned short, value: vAM/st_us_am.vts
        /// </summary>
        private ushort vts;
        /// <summary>
        /// unsigned short, value: vAM/st_us_am.vts
        /// </summary>
        public ushort Vts
        {
            get { return this.vts; }
            internal set
            {
                this.vts = value;

            }
        }

        /// <summary>
        /// Holds the current value of Vta, unsigned short, value: vAM/st_us_am.vta
        /// </summary>
        private ushort vta;
        /// <summary>
        /// unsigned short, value: vAM/st_us_am.vta
        /// </summary>
        public ushort Vta
        {
            get { return this.vta; }
            internal set
            {
                this.vta = value;

            }
        }

        /// <summary>
        /// Holds the current value of UlHfn, unsigned short, value: vAM/all_sn_ctrl.hfn
        /// </summary>
        private ushort ulHfn;
        /// <summary>
        /// unsigned short, value: vAM/all_sn_ctrl.hfn
        /// </summary>
        public ushort UlHfn
        {
            get { return this.ulHfn; }
            internal set
            {
                this.ulHfn = value;

            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RadioBearerId = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            RlcResets = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TxSduBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TxPduBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TxDataPdus = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ReTxDataPdus = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            NackedPdus = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TxControlPdus = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TxWindowSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            BufferOccupancy = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            DataPdus2ReTx = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            DataPdus3ReTx = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            DataPdus4ReTx = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            DataPdus5ReTx = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            DataPdus6ReTx = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            DataPdus7ReTx = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Vts = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Vta = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UlHfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

    }
}
