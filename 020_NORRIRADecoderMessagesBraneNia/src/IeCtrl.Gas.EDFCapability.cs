using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGasEdgeCapailityCtrl {
        
        private IeCCResultCodeIE result;
        private IeCCDefaultSetting defSetting;
        private IeCCGsmEdgeCapability currCapability;
        private IeCCGsmEdgeCapability hwCapability;
        
        public IeCCResultCodeIE Optionalresult {
            get {
                return result;
            }
            internal set {
                this.result = value;
            }
        }
        
        public IeCCDefaultSetting OptionaldefSetting {
            get {
                return defSetting;
            }
            internal set {
                this.defSetting = value;
            }
        }
        
        public IeCCGsmEdgeCapability OptionalcurrCapability {
            get {
                return currCapability;
            }
            internal set {
                this.currCapability = value;
            }
        }

        public IeCCGsmEdgeCapability OptionalhwCapability {
            get {
                return hwCapability;
            }
            internal set {
                this.hwCapability = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            bool lineBreak = false;
            while (!lineBreak) {
                if (Optionalresult == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xF1)) {
                    IeCCResultCodeIE tmp = new IeCCResultCodeIE();
                    tmp.Decode(frame, cursor, context);
                    Optionalresult = tmp;
                }
                else if (OptionaldefSetting == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xF0)) {
                    IeCCDefaultSetting tmp1 = new IeCCDefaultSetting();
                    tmp1.Decode(frame, cursor, context);
                    OptionaldefSetting = tmp1;
                }
                else if (OptionalcurrCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x0)) {
                    IeCCGsmEdgeCapability tmp2 = new IeCCGsmEdgeCapability();
                    tmp2.Decode(frame, cursor, context);
                    OptionalcurrCapability = tmp2;
                }
                else if (OptionalhwCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1)) {
                    IeCCGsmEdgeCapability tmp3 = new IeCCGsmEdgeCapability();
                    tmp3.Decode(frame, cursor, context);
                    OptionalhwCapability = tmp3;
                }
                else {
                    lineBreak = true;
                }
            }
        }
    }
}
