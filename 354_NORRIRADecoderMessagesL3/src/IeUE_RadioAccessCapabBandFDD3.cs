namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDD3
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public Nullable<RadioFrequencyBandFDD> OptionalradioFrequencyBandFDD { get; internal set; }

        public Nullable<RadioFrequencyBandFDD2> OptionalradioFrequencyBandFDD2 { get; internal set; }

        public IeMeasurementCapabilityExt3 measurementCapability3 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap O1 = new IeAsn1OptionalBitmap();
            O1.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = O1;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int _choiceField1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.OptionalradioFrequencyBandFDD = ((RadioFrequencyBandFDD)(_choiceField1));
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                int _choiceField2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.OptionalradioFrequencyBandFDD2 = ((RadioFrequencyBandFDD2)(_choiceField2));
            }
            IeMeasurementCapabilityExt3 O2 = new IeMeasurementCapabilityExt3();
            O2.Decode(frame, cursor, context);
            this.measurementCapability3 = O2;
        }
    }
}
