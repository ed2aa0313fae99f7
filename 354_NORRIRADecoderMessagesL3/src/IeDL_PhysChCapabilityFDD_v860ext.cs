namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_PhysChCapabilityFDD_v860ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeHSDSCH_physical_layer_category_ext2 Optionalhsdsch_physical_layer_category_ext2 { get; internal set; }
        public IeDummyIE OptionalsupportOfTargetCellPreConfig { get; internal set; }
        public IeDummyIE OptionalsupportOfHsdschDrxOperation { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decoding optional bitmap.
            IeAsn1OptionalBitmap _decoded_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _decoded_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = _decoded_BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // Decode field 'hsdsch-physical-layer-category-ext2'. 
                IeHSDSCH_physical_layer_category_ext2 _decoded_Optionalhsdsch_physical_layer_category_ext2 = new IeHSDSCH_physical_layer_category_ext2();
                _decoded_Optionalhsdsch_physical_layer_category_ext2.Decode(frame, cursor, context);
                this.Optionalhsdsch_physical_layer_category_ext2 = _decoded_Optionalhsdsch_physical_layer_category_ext2;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                // Decode field 'supportOfTargetCellPreConfig'. 
                IeDummyIE _decoded_OptionalsupportOfTargetCellPreConfig = new IeDummyIE();
                _decoded_OptionalsupportOfTargetCellPreConfig.Decode(frame, cursor, context);
                this.OptionalsupportOfTargetCellPreConfig = _decoded_OptionalsupportOfTargetCellPreConfig;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                // Decode field 'supportOfHsdschDrxOperation'. 
                IeDummyIE _decoded_OptionalsupportOfHsdschDrxOperation = new IeDummyIE();
                _decoded_OptionalsupportOfHsdschDrxOperation.Decode(frame, cursor, context);
                this.OptionalsupportOfHsdschDrxOperation = _decoded_OptionalsupportOfHsdschDrxOperation;
            }
        }
    }
}
