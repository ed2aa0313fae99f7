namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeFrequencyShortList
    {
        ///<remarks/>
        public IeFrequencyList_ValuePart valuePart {get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var element = new IeFrequencyList_ValuePart();
            element.Decode(frame, cursor, context, 9);
            this.valuePart = element;
        }
    }
}
