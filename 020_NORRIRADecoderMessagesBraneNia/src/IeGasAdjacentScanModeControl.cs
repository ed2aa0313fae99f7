using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia {

    /// <summary>
    /// IE 0xF0 0xF1 GAS Adjacent Scan Mode Control container
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGasAdjacentScanModeControl 
	{
        private	IeCCResultCodeIE result;
        private	IeCCDefaultSetting defSetting;
        private	IeCCGsmAdjacentScanMode current;
        private	IeCCGsmAdjacentScanMode capabilities;
        private	IeCCGsmAdjacentScanChannels adjacentScanChannels;
        private	IeCCGsmDirectScanChannels directScanChannels;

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
        public IeCCGsmAdjacentScanMode Optionalcurrent
		{
			get { return this.current; }
			internal set{ this.current=value;  }
		}
        public IeCCGsmAdjacentScanMode Optionalcapabilities
		{
			get { return this.capabilities; }
			internal set{ this.capabilities=value;  }
		}
        public IeCCGsmAdjacentScanChannels OptionaladjacentScanChannels
		{
			get { return this.adjacentScanChannels; }
			internal set{ this.adjacentScanChannels=value;  }
		}
        public IeCCGsmDirectScanChannels OptionaldirectScanChannels
		{
			get { return this.directScanChannels; }
			internal set{ this.directScanChannels=value;  }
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
                    && Optionalcurrent == null) {
                    IeCCGsmAdjacentScanMode element = new IeCCGsmAdjacentScanMode();
                    element.Decode(frame, cursor, context);
                    Optionalcurrent = element;
                } else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(1UL))
                    && Optionalcapabilities == null) {
                    IeCCGsmAdjacentScanMode element = new IeCCGsmAdjacentScanMode();
                    element.Decode(frame, cursor, context);
                    Optionalcapabilities = element;
                } else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(2UL))
                    && OptionaladjacentScanChannels == null) {
                    IeCCGsmAdjacentScanChannels element = new IeCCGsmAdjacentScanChannels();
                    element.Decode(frame, cursor, context);
                    OptionaladjacentScanChannels = element;
                } else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(3UL))
                    && OptionaldirectScanChannels == null) {
                    IeCCGsmDirectScanChannels element = new IeCCGsmDirectScanChannels();
                    element.Decode(frame, cursor, context);
                    OptionaldirectScanChannels = element;
                } else {
                    flag = true;
                }
                if (flag) break;
            }
        }
    }
}
