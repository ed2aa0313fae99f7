namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDD4
    {
        // Names of the values of additionalSecondaryCells (ASN.1 order) that 155's text formatter casts to a number.
        public enum AdditionalSecondaryCells { a1, a2 }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public Nullable<RadioFrequencyBandFDD> OptionalradioFrequencyBandFDD { get; internal set; }

        public Nullable<RadioFrequencyBandFDD2> OptionalradioFrequencyBandFDD2 { get; internal set; }

        public Nullable<RadioFrequencyBandFDD3> OptionalradioFrequencyBandFDD3 { get; internal set; }

        public IeUE_RadioAccessCapabBandFDD4.TagadditionalSecondaryCells OptionaladditionalSecondaryCells { get; internal set; }

        public IeNonContiguousMultiCellCombinationList OptionalnonContiguousMultiCellCombinationList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap O1 = new IeAsn1OptionalBitmap();
            O1.Decode(frame, cursor, context, 5);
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
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                int _choiceField3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.OptionalradioFrequencyBandFDD3 = ((RadioFrequencyBandFDD3)(_choiceField3));
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeUE_RadioAccessCapabBandFDD4.TagadditionalSecondaryCells O2 = new IeUE_RadioAccessCapabBandFDD4.TagadditionalSecondaryCells();
                O2.Decode(frame, cursor, context);
                this.OptionaladditionalSecondaryCells = O2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeNonContiguousMultiCellCombinationList O3 = new IeNonContiguousMultiCellCombinationList();
                O3.Decode(frame, cursor, context);
                this.OptionalnonContiguousMultiCellCombinationList = O3;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagadditionalSecondaryCells
        {
            public byte additionalSecondaryCells { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.additionalSecondaryCells = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
        }
    }
}
