namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRepeatedInvalidBsicStruct_9_1_55
    {
        public byte bcchFreqNcell { get; internal set; }

        public IeGsmBsic_6bit bsic { get; internal set; }

        public byte rxlevNcell { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.bcchFreqNcell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            IeGsmBsic_6bit @bit = new IeGsmBsic_6bit();
            @bit.Decode(frame, cursor, context);
            this.bsic = @bit;
            this.rxlevNcell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }
    }
}
