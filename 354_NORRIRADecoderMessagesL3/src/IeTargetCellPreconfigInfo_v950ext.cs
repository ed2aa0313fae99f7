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
using NORRIRA.Decoder.Messages.Variables.A;
using NORRIRA.Decoder.Messages.Variables.C;
using NORRIRA.Decoder.Messages.Variables.D;
using NORRIRA.Decoder.Messages.Variables.E;
using NORRIRA.Decoder.Messages.Variables.I;
using NORRIRA.Decoder.Messages.Variables.P;
using NORRIRA.Decoder.Messages.Variables.R;
using NORRIRA.Decoder.Messages.Variables.S;
using NORRIRA.Decoder.Messages.Variables.T;

namespace NORRIRA.Decoder.Messages.L3 {
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTargetCellPreconfigInfo_v950ext {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeSecondaryCellMIMOparametersFDD_v950ext _containedType;
        
        public IeSecondaryCellMIMOparametersFDD_v950ext containedType {
            [DebuggerNonUserCode()]
            get {
                return this._containedType;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._containedType = value;
            }
        }
        
        [DebuggerNonUserCode()]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeSecondaryCellMIMOparametersFDD_v950ext ieSecondaryCellMIMOparametersFDD_v950ext = new IeSecondaryCellMIMOparametersFDD_v950ext();
            ieSecondaryCellMIMOparametersFDD_v950ext.Decode(frame, cursor, context);
            this.containedType = ieSecondaryCellMIMOparametersFDD_v950ext;
        }
    }
}
