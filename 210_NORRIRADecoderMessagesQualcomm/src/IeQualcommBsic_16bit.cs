using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    public  class IeQualcommBsic_16bit {
        private byte nCC_val;
        private byte bCC_val;
        public byte NCC {
            get {
                return this.nCC_val;
            }
            internal set {
                this.nCC_val = value;
            }
        }
        public byte BCC {
            get {
                return this.bCC_val;
            }
            internal set {
                this.bCC_val = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // --- decoding element NCC ----
            this.NCC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // --- decoding element BCC ----
            this.BCC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
