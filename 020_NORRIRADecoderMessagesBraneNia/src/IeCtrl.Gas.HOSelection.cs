using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGasHOSelectionCtrl {

        private IeCCResultCodeIE result;
        private IeCCDefaultSetting defSetting;
        private IeCCGsmARFCNList allowedArfcn;
        private IeCCGsmARFCNList preventedArfcn;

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

        public IeCCGsmARFCNList OptionalallowedArfcn {
            get {
                return allowedArfcn;
            }
            internal set {
                this.allowedArfcn = value;
            }
        }

        public IeCCGsmARFCNList OptionalpreventedArfcn {
            get {
                return preventedArfcn;
            }
            internal set {
                this.preventedArfcn = value;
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
                else if (OptionalallowedArfcn == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x0)) {
                    IeCCGsmARFCNList tmp1 = new IeCCGsmARFCNList();
                    tmp1.Decode(frame, cursor, context);
                    OptionalallowedArfcn = tmp1;
                }
                else if (OptionalpreventedArfcn == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1)) {
                    IeCCGsmARFCNList tmp2 = new IeCCGsmARFCNList();
                    tmp2.Decode(frame, cursor, context);
                    OptionalpreventedArfcn = tmp2;
                }
                else {
                    lineBreak = true;
                }
            }
        }
    }
}
