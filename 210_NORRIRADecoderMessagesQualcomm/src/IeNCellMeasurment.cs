using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    public  class IeNCellMeasurment {
        private IeQualcommArfcn arfcn_val;
        private byte rxLevAverage_val;
        private IeQualcommBsic bsic_val;
        public IeQualcommArfcn Arfcn {
            get {
                return this.arfcn_val;
            }
            internal set {
                this.arfcn_val = value;
            }
        }
        public byte RxLevAverage {
            get {
                return this.rxLevAverage_val;
            }
            internal set {
                this.rxLevAverage_val = value;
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
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeQualcommArfcn arfcn_l_msg = new IeQualcommArfcn();
            arfcn_l_msg.Decode(frame, cursor, context);
            this.Arfcn = arfcn_l_msg;
            // --- decoding element Rx Level (Average) ----
            this.RxLevAverage = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeQualcommBsic bsic_l_msg = new IeQualcommBsic();
            bsic_l_msg.Decode(frame, cursor, context);
            this.Bsic = bsic_l_msg;
        }
    }
}
