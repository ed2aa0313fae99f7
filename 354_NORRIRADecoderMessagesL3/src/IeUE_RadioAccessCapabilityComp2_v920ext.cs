namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    //--
    //-- Title : Named Information Element UE-RadioAccessCapabilityComp2-v920ext
    //--
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUE_RadioAccessCapabilityComp2_v920ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        //begin refer
        public IeHSDSCH_physical_layer_category_ext3 Optionalhsdsch_physical_layer_category_ext3 {get; internal set;}
        //end refer
        //lowerEnd=8
        public byte? Optionaledch_PhysicalLayerCategory_extension2 {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeHSDSCH_physical_layer_category_ext3 ie_Optionalhsdsch_physical_layer_category_ext3 = new IeHSDSCH_physical_layer_category_ext3();
                ie_Optionalhsdsch_physical_layer_category_ext3.Decode(frame, cursor, context);
                Optionalhsdsch_physical_layer_category_ext3 = ie_Optionalhsdsch_physical_layer_category_ext3;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionaledch_PhysicalLayerCategory_extension2 = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 8);
            }
        }
    } // End of class IeUE_RadioAccessCapabilityComp2_v920ext

} // End of namespace NORRIRA.Decoder.Messages.L3
