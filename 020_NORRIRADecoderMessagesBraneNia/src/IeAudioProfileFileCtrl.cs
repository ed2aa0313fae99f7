using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia {

    /// <summary>
    /// Audio profile file control IE
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAudioProfileFileCtrl 
	{
        private	IeCCResultCodeIE result;
        private	IeCCDefaultSetting defaultSetting;
        private	IeCCMultimediaAudioProfileFilename filename;

        public IeCCResultCodeIE OptionalResult
		{
			get { return this.result; }
			internal set{ this.result=value;  }
		}
        public IeCCDefaultSetting OptionalDefaultSetting
		{
			get { return this.defaultSetting; }
			internal set{ this.defaultSetting=value;  }
		}
        public IeCCMultimediaAudioProfileFilename Optionalfilename
		{
			get { return this.filename; }
			internal set{ this.filename=value;  }
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            bool flag = false;

            while (!flag) {
                if (OptionalResult == null
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(241UL))) {
                    IeCCResultCodeIE element = new IeCCResultCodeIE();
                    element.Decode(frame, cursor, context);
                    OptionalResult = element;
                } else if (OptionalDefaultSetting == null
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(240UL))) {
                    IeCCDefaultSetting element = new IeCCDefaultSetting();
                    element.Decode(frame, cursor, context);
                    OptionalDefaultSetting = element;
                } else if (Optionalfilename == null
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (UInt32)(0UL))) {
                    IeCCMultimediaAudioProfileFilename element = new IeCCMultimediaAudioProfileFilename();
                    element.Decode(frame, cursor, context);
                    Optionalfilename = element;
                } else {
                    flag = true;
                }
                if (flag) break;
			}
		}}
}
