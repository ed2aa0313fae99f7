namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqReportingCriteria
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeInterFreqEventList OptionalinterFreqEventList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap O1 = new IeAsn1OptionalBitmap();
            O1.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = O1;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeInterFreqEventList O2 = new IeInterFreqEventList();
                O2.Decode(frame, cursor, context);
                this.OptionalinterFreqEventList = O2;
            }
        }
    }
}
