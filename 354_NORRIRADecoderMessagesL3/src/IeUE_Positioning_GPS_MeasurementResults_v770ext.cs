namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.Workflow.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_MeasurementResults_v770ext
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_Positioning_GPS_ReferenceTimeUncertainty Optionalue_Positioning_GPS_ReferenceTimeUncertainty { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempItem1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            tempItem1.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = tempItem1;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_Positioning_GPS_ReferenceTimeUncertainty tempItem2 = new IeUE_Positioning_GPS_ReferenceTimeUncertainty();
                tempItem2.Decode(frame, cursor, context);
                this.Optionalue_Positioning_GPS_ReferenceTimeUncertainty = tempItem2;
            }
        }
    }
}
