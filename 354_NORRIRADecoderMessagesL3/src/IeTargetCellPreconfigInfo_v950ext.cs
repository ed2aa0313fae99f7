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
