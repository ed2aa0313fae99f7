using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia {

    /// <summary>
    /// WCDMA cell selection control container
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeWasCellSelectionCtrl 
	{
        private	IeCCResultCodeIE result;
        private	IeCCDefaultSetting defSetting;
        private	IeCCWcdmaUARFCNList uarfcnList;
        private	IeCCWcdmaSCList scList;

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
        public IeCCWcdmaUARFCNList OptionalUarfcnList
		{
			get { return this.uarfcnList; }
			internal set{ this.uarfcnList=value;  }
		}
        public IeCCWcdmaSCList OptionalSC
		{
			get { return this.scList; }
			internal set{ this.scList=value;  }
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            bool flag = false;

            while (!flag) {
                if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(241UL))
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
                    && OptionalUarfcnList == null) {
                    IeCCWcdmaUARFCNList element = new IeCCWcdmaUARFCNList();
                    element.Decode(frame, cursor, context);
                    OptionalUarfcnList = element;
                } else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(1UL))
                    && OptionalSC == null) {
                    IeCCWcdmaSCList element = new IeCCWcdmaSCList();
                    element.Decode(frame, cursor, context);
                    OptionalSC = element;
                } else {
                    flag = true;
                }
            }
        }
    }
}
