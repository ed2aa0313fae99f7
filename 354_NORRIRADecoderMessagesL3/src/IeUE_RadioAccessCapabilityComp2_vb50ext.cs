namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabilityComp2_vb50ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeHSDSCH_physical_layer_category_ext6 Optionalhsdsch_physical_layer_category_ext6 { get; internal set; }

        public IeHSDSCH_physical_layer_category_ext7 Optionalhsdsch_physical_layer_category_ext7 { get; internal set; }

        public IeHSDSCH_physical_layer_category_ext8 Optionalhsdsch_physical_layer_category_ext8 { get; internal set; }

        public Nullable<byte> Optionaledch_PhysicalLayerCategory_extension3 { get; internal set; }

        public IeDummyIE OptionalsupportOfHSDPCCHPowerOffsetExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionalhsdsch_physical_layer_category_ext6 = new IeHSDSCH_physical_layer_category_ext6();
                optionalhsdsch_physical_layer_category_ext6.Decode(frame, cursor, context);
                Optionalhsdsch_physical_layer_category_ext6 = optionalhsdsch_physical_layer_category_ext6;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var optionalhsdsch_physical_layer_category_ext7 = new IeHSDSCH_physical_layer_category_ext7();
                optionalhsdsch_physical_layer_category_ext7.Decode(frame, cursor, context);
                Optionalhsdsch_physical_layer_category_ext7 = optionalhsdsch_physical_layer_category_ext7;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var optionalhsdsch_physical_layer_category_ext8 = new IeHSDSCH_physical_layer_category_ext8();
                optionalhsdsch_physical_layer_category_ext8.Decode(frame, cursor, context);
                Optionalhsdsch_physical_layer_category_ext8 = optionalhsdsch_physical_layer_category_ext8;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var integerPlaceholderOptionaledch_PhysicalLayerCategory_extension3 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 10);
                Optionaledch_PhysicalLayerCategory_extension3 = integerPlaceholderOptionaledch_PhysicalLayerCategory_extension3;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                var optionalsupportOfHSDPCCHPowerOffsetExtension = new IeDummyIE();
                optionalsupportOfHSDPCCHPowerOffsetExtension.Decode(frame, cursor, context);
                OptionalsupportOfHSDPCCHPowerOffsetExtension = optionalsupportOfHSDPCCHPowerOffsetExtension;
            }
        }
    }
}
