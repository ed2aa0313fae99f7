namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Workflow.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// 10.3.6.38b	DL physical channel capability TDD 1.28Mcps
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDL_PhysChCapabilityTDD_128_v860ext
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeHSDSCH_physical_layer_category_extension OptionalhSDSCH_physical_layer_category_extension { get; internal set; }
        
        public IeMultiCarrier_HSDSCH_physical_layer_category_extension OptionalmultiCarrier_physical_layer_category_extension { get; internal set; }
        
        public IeDL_PhysChCapabilityTDD_128_v860ext.TagsupportOfSFModeForHSPDSCHDualStream OptionalsupportOfSFModeForHSPDSCHDualStream { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagsupportOfSFModeForHSPDSCHDualStream
        {
            
            public byte supportOfSFModeForHSPDSCHDualStream { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.supportOfSFModeForHSPDSCHDualStream = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap temp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            temp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = temp_BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeHSDSCH_physical_layer_category_extension temp_OptionalhSDSCH_physical_layer_category_extension = new IeHSDSCH_physical_layer_category_extension();
                temp_OptionalhSDSCH_physical_layer_category_extension.Decode(frame, cursor, context);
                this.OptionalhSDSCH_physical_layer_category_extension = temp_OptionalhSDSCH_physical_layer_category_extension;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeMultiCarrier_HSDSCH_physical_layer_category_extension temp_OptionalmultiCarrier_physical_layer_category_extension = new IeMultiCarrier_HSDSCH_physical_layer_category_extension();
                temp_OptionalmultiCarrier_physical_layer_category_extension.Decode(frame, cursor, context);
                this.OptionalmultiCarrier_physical_layer_category_extension = temp_OptionalmultiCarrier_physical_layer_category_extension;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeDL_PhysChCapabilityTDD_128_v860ext.TagsupportOfSFModeForHSPDSCHDualStream temp_OptionalsupportOfSFModeForHSPDSCHDualStream = new IeDL_PhysChCapabilityTDD_128_v860ext.TagsupportOfSFModeForHSPDSCHDualStream();
                temp_OptionalsupportOfSFModeForHSPDSCHDualStream.Decode(frame, cursor, context);
                this.OptionalsupportOfSFModeForHSPDSCHDualStream = temp_OptionalsupportOfSFModeForHSPDSCHDualStream;
            }
        }
    }
}
