using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    public  class IeN_CellInfo {
        private IeQualcommArfcn arfcn_val;
        private IeQ_Power_dBmDiv16 rxPwr_val;
        private byte bsicKnown_val;
        private IeQualcommBsic bsic_val;
        private uint fnLag_val;
        private short q_BitLag_val;
        public IeQualcommArfcn arfcn {
            get {
                return this.arfcn_val;
            }
            internal set {
                this.arfcn_val = value;
            }
        }
        public IeQ_Power_dBmDiv16 RxPwr {
            get {
                return this.rxPwr_val;
            }
            internal set {
                this.rxPwr_val = value;
            }
        }
        public byte BsicKnown {
            get {
                return this.bsicKnown_val;
            }
            internal set {
                this.bsicKnown_val = value;
            }
        }
        public IeQualcommBsic Bsic {
            get {
                return this.bsic_val;
            }
            internal set {
                this.bsic_val = value;
            }
        }
        public uint FnLag {
            get {
                return this.fnLag_val;
            }
            internal set {
                this.fnLag_val = value;
            }
        }
        public short Q_BitLag {
            get {
                return this.q_BitLag_val;
            }
            internal set {
                this.q_BitLag_val = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeQualcommArfcn arfcn_l_msg = new IeQualcommArfcn();
            arfcn_l_msg.Decode(frame, cursor, context);
            this.arfcn = arfcn_l_msg;
            IeQ_Power_dBmDiv16 RxPwr_l_msg = new IeQ_Power_dBmDiv16();
            RxPwr_l_msg.Decode(frame, cursor, context);
            this.RxPwr = RxPwr_l_msg;
            // --- decoding element Bsic Known ----
            this.BsicKnown = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeQualcommBsic Bsic_l_msg = new IeQualcommBsic();
            Bsic_l_msg.Decode(frame, cursor, context);
            this.Bsic = Bsic_l_msg;
            // --- decoding element FN Lag ----
            this.FnLag = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // --- decoding element Q/2^-bit Lag ----
            this.Q_BitLag = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
    }
}
