using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGasTxPowerCtrl {

        private IeCCResultCodeIE result;
        private IeCCDefaultSetting defSetting;
        private IeCCTXPowerLevel level850;
        private IeCCTXPowerLevel level900;
        private IeCCTXPowerLevel level1800;
        private IeCCTXPowerLevel level1900;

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
        
        public IeCCTXPowerLevel Optionallevel850 {
            get {
                return level850;
            }
            internal set {
                this.level850 = value;
            }
        }
        
        public IeCCTXPowerLevel Optionallevel900 {
            get {
                return level900;
            }
            internal set {
                this.level900 = value;
            }
        }
        
        public IeCCTXPowerLevel Optionallevel1800 {
            get {
                return level1800;
            }
            internal set {
                this.level1800 = value;
            }
        }
        
        public IeCCTXPowerLevel Optionallevel1900 {
            get {
                return level1900;
            }
            internal set {
                this.level1900 = value;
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
                    IeCCDefaultSetting tmp = new IeCCDefaultSetting();
                    tmp.Decode(frame, cursor, context);
                    OptionaldefSetting = tmp;
                }
                else if (Optionallevel850 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x0)) {
                    IeCCTXPowerLevel tmp = new IeCCTXPowerLevel();
                    tmp.Decode(frame, cursor, context);
                    Optionallevel850 = tmp;
                }
                else if (Optionallevel900 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1)) {
                    IeCCTXPowerLevel tmp = new IeCCTXPowerLevel();
                    tmp.Decode(frame, cursor, context);
                    Optionallevel900 = tmp;
                }
                else if (Optionallevel1800 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x2)) {
                    IeCCTXPowerLevel tmp3 = new IeCCTXPowerLevel();
                    tmp3.Decode(frame, cursor, context);
                    Optionallevel1800 = tmp3;
                }
                else if (Optionallevel1900 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x3)) {
                    IeCCTXPowerLevel tmp = new IeCCTXPowerLevel();
                    tmp.Decode(frame, cursor, context);
                    Optionallevel1900 = tmp;
                } 
                else {
                    lineBreak = true;
                }
            }
        }
    }
}
