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
