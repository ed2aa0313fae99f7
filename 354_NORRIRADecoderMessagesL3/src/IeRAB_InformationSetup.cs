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
using NORRIRA.Decoder.Messages.Variables.U;
using NORRIRA.Decoder.Messages.Variables.V;
using NORRIRA.Decoder.Messages.Variables.W;
using NORRIRA.Decoder.Messages.Variables.X;

namespace NORRIRA.Decoder.Messages.L3 {
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRAB_InformationSetup {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeRAB_Info _rab_Info;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeRB_InformationSetupList _rb_InformationSetupList;
        
        public IeRAB_Info rab_Info {
            [DebuggerNonUserCode()]
            get {
                return this._rab_Info;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._rab_Info = value;
            }
        }
        
        public IeRB_InformationSetupList rb_InformationSetupList {
            [DebuggerNonUserCode()]
            get {
                return this._rb_InformationSetupList;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._rb_InformationSetupList = value;
            }
        }
        
        [DebuggerNonUserCode()]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeRAB_Info ieRAB_Info = new IeRAB_Info();
            ieRAB_Info.Decode(frame, cursor, context);
            this.rab_Info = ieRAB_Info;
            IeRB_InformationSetupList ieRB_InformationSetupList = new IeRB_InformationSetupList();
            ieRB_InformationSetupList.Decode(frame, cursor, context);
            this.rb_InformationSetupList = ieRB_InformationSetupList;
        }
    }
}
