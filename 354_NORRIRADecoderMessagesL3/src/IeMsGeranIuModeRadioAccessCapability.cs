namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMsGeranIuModeRadioAccessCapability
    {
        ///<remarks/>
        public ushort Length {get; internal set;}

        ///<remarks/>
        public IeMsGeranIuModeRadioAccessCapability_ValuePart valuePart {get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            var zeroPadding = 8 - Length % 8 + 256;
            var copy = Utility.CopyAndZeroPadDataFrame(frame, cursor, Length, zeroPadding);
            var element = new IeMsGeranIuModeRadioAccessCapability_ValuePart();
            element.Decode(copy.Frame, copy.Cursor, context);
            this.valuePart = element;
        }
    }
}
