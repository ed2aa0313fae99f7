using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia {

    /// <summary>
    /// IE 0xF0 0xF1 GAS cell selection control container
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGasCellSelectionCtrl 
	{
        private	IeCCResultCodeIE result;
        private	IeCCDefaultSetting defSetting;
        private	IeCCGsmARFCNList allowedArfcn;
        private	IeCCGsmARFCNList preventedArfcn;
        private IeCCGsmARFCNRange rangeArfcn;
        private IeCCGsmARFCNRange rangeArfcn2;
        private IeCCGsmARFCNRange rangeArfcn3;
        private IeCCGsmARFCNRange rangeArfcn4;

        public IeCCResultCodeIE Optionalresult
		{
			get { return this.result; }
			internal set{ this.result=value;  }
		}
        public IeCCDefaultSetting OptionaldefSetting
		{
			get { return this.defSetting; }
			internal set{ this.defSetting=value;  }
		}
        public IeCCGsmARFCNList OptionalallowedArfcn
		{
			get { return this.allowedArfcn; }
			internal set{ this.allowedArfcn=value;  }
		}
        public IeCCGsmARFCNList OptionalpreventedArfcn
		{
			get { return this.preventedArfcn; }
			internal set{ this.preventedArfcn=value;  }
		}
        public IeCCGsmARFCNRange OptionalrangeArfcn
		{
			get { return this.rangeArfcn; }
			internal set{ this.rangeArfcn=value;  }
		}
        public IeCCGsmARFCNRange OptionalrangeArfcn2
		{
			get { return this.rangeArfcn2; }
			internal set{ this.rangeArfcn2=value;  }
		}
        public IeCCGsmARFCNRange OptionalrangeArfcn3
		{
			get { return this.rangeArfcn3; }
			internal set{ this.rangeArfcn3=value;  }
		}
        public IeCCGsmARFCNRange OptionalrangeArfcn4
		{
			get { return this.rangeArfcn4; }
			internal set{ this.rangeArfcn4=value;  }
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            bool flag = false;

            while (!flag) {
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(241UL))
                    && Optionalresult == null) {
                    IeCCResultCodeIE element = new IeCCResultCodeIE();
                    element.Decode(frame, cursor, context);
                    Optionalresult = element;
                } else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(240UL))
                    && OptionaldefSetting == null) {
                    IeCCDefaultSetting element = new IeCCDefaultSetting();
                    element.Decode(frame, cursor, context);
                    OptionaldefSetting = element;
                } else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(0UL))
                    && OptionalallowedArfcn == null) {
                    IeCCGsmARFCNList element = new IeCCGsmARFCNList();
                    element.Decode(frame, cursor, context);
                    OptionalallowedArfcn = element;
                } else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(1UL))
                    && OptionalpreventedArfcn == null) {
                    IeCCGsmARFCNList element = new IeCCGsmARFCNList();
                    element.Decode(frame, cursor, context);
                    OptionalpreventedArfcn = element;
                } else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(2UL))
                    && OptionalrangeArfcn == null) {
                    IeCCGsmARFCNRange element = new IeCCGsmARFCNRange();
                    element.Decode(frame, cursor, context);
                    OptionalrangeArfcn = element;
                } else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(2UL))
                    && OptionalrangeArfcn2 == null) {
                    IeCCGsmARFCNRange element = new IeCCGsmARFCNRange();
                    element.Decode(frame, cursor, context);
                    OptionalrangeArfcn2 = element;
                } else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(2UL))
                    && OptionalrangeArfcn3 == null) {
                    IeCCGsmARFCNRange element = new IeCCGsmARFCNRange();
                    element.Decode(frame, cursor, context);
                    OptionalrangeArfcn3 = element;
                } else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(2UL))
                    && OptionalrangeArfcn4 == null) {
                    IeCCGsmARFCNRange element = new IeCCGsmARFCNRange();
                    element.Decode(frame, cursor, context);
                    OptionalrangeArfcn4 = element;
                } else {
                    flag = true;
                }

                if (flag) break;
            }
        }
    }
}
