using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 {
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeN_EOT {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _N_EOT;
        
        public byte N_EOT {
            [DebuggerNonUserCode()]
            get {
                return this._N_EOT;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._N_EOT = value;
            }
        }
        
        [DebuggerNonUserCode()]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.N_EOT = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
        }
    }
}
