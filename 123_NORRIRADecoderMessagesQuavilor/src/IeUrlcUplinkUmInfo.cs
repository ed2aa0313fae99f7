using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUrlcUplinkUmInfo
    {
        /// <summary>
        /// Holds the current value of UpperLayerComp, unsigned char, unsigned char
        /// </summary>
        private byte upperLayerComp;

        /// <summary>
        /// unsigned char, unsigned char
        /// </summary>
        public byte UpperLayerComp
        {
            get { return this.upperLayerComp; }
            internal set
            {
                this.upperLayerComp = value;

            }
        }


        /// <summary>
        /// Holds the current value of TxSduBytes, unsigned int, value: vUM/dl_rlc_status.upper_layer_pdu_cnt
        /// </summary>
        private uint txSduBytes;
        /// <summary>
        /// unsigned int, value: vUM/dl_rlc_status.upper_layer_pdu_cnt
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
        /// Holds the current value of TxPduBytes, unsigned int, value: vUM/dl_rlc_status.new_data_pdu_cnt
        /// </summary>
        private uint txPduBytes;
        /// <summary>
        /// unsigned int, value: vUM/dl_rlc_status.new_data_pdu_cnt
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
        /// Holds the current value of TxDataPdus, unsigned int, value: vUM/dl_rlc_status.new_data_pdu_cnt
        /// </summary>
        private uint txDataPdus;
        /// <summary>
        /// unsigned int, value: vUM/dl_rlc_status.new_data_pdu_cnt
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
        /// Holds the current value of VtUs, unsigned short, value: vUM/st_us_um.vt_us
        /// </summary>
        private ushort vtUs;
        /// <summary>
        /// unsigned short, value: vUM/st_us_um.vt_us
        /// </summary>
        public ushort VtUs
        {
            get { return this.vtUs; }
            internal set
            {
                this.vtUs = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UpperLayerComp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TxSduBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TxPduBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TxDataPdus = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            VtUs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

    }
}
