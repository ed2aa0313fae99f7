using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L1;
using NORRIRA.Decoder.Messages.L2;
using NORRIRA.Decoder.Messages.Other;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Variables.C;
using NORRIRA.Decoder.Messages.Variables.D;
using NORRIRA.Decoder.Messages.Variables.E;
using NORRIRA.Decoder.Messages.Variables.F;
using NORRIRA.Decoder.Messages.Variables.H;
using NORRIRA.Decoder.Messages.Variables.I;
using NORRIRA.Decoder.Messages.Variables.L;
using NORRIRA.Decoder.Messages.Variables.M;
using NORRIRA.Decoder.Messages.Variables.N;
using NORRIRA.Decoder.Messages.Variables.P;
using NORRIRA.Decoder.Messages.Variables.R;
using NORRIRA.Decoder.Messages.Variables.S;
using NORRIRA.Decoder.Messages.Variables.T;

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
