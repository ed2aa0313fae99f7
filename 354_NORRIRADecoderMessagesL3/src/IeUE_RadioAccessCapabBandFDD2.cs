namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDD2
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public RadioFrequencyBandFDD2 radioFrequencyBandFDD2 { get; internal set; }

        public IeUE_RadioAccessCapabBandFDD2.TagfddRF_Capability OptionalfddRF_Capability { get; internal set; }

        public IeMeasurementCapabilityExt2 measurementCapability2 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap O1 = new IeAsn1OptionalBitmap();
            O1.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = O1;
            int _choiceField1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.radioFrequencyBandFDD2 = ((RadioFrequencyBandFDD2)(_choiceField1));
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_RadioAccessCapabBandFDD2.TagfddRF_Capability O2 = new IeUE_RadioAccessCapabBandFDD2.TagfddRF_Capability();
                O2.Decode(frame, cursor, context);
                this.OptionalfddRF_Capability = O2;
            }
            IeMeasurementCapabilityExt2 O3 = new IeMeasurementCapabilityExt2();
            O3.Decode(frame, cursor, context);
            this.measurementCapability2 = O3;
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagfddRF_Capability
        {
            public UE_PowerClassExt ue_PowerClass { get; internal set; }

            public TxRxFrequencySeparation txRxFrequencySeparation { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int _choiceField1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.ue_PowerClass = ((UE_PowerClassExt)(_choiceField1));
                int _choiceField2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.txRxFrequencySeparation = ((TxRxFrequencySeparation)(_choiceField2));
            }
        }
    }
}
