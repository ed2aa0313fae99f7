using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeWasCellBarCtrl {

        private IeCCResultCodeIE result;
        private IeCCDefaultSetting defSetting;
        private IeCCWcdmaCellBarValue bar;
        private IeCCWcdmaCellBarValue newBar;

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

        public IeCCWcdmaCellBarValue Optionalbar {
            get {
                return bar;
            }
            internal set {
                this.bar = value;
            }
        }

        public IeCCWcdmaCellBarValue OptionalnewBar {
            get {
                return newBar;
            }
            internal set {
                this.newBar = value;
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
                else if (Optionalbar == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x0)) {
                    IeCCWcdmaCellBarValue tmp1 = new IeCCWcdmaCellBarValue();
                    tmp1.Decode(frame, cursor, context);
                    Optionalbar = tmp1;
                }
                else if (OptionalnewBar == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1)) {
                    IeCCWcdmaCellBarValue tmp2 = new IeCCWcdmaCellBarValue();
                    tmp2.Decode(frame, cursor, context);
                    OptionalnewBar = tmp2;
                }
                else {
                    lineBreak = true;
                }
            }
        }
    }
}
