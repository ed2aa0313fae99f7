namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBand_va40ext
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeUE_RadioAccessCapabBandFDDList5 ue_RadioAccessCapabBandFDDList5 { get; internal set; }
        
        public IeUE_RadioAccessCapabBandFDDList_ext2 Optionalue_RadioAccessCapabBandFDDList_ext2 { get; internal set; }

        public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    NORRIRA.DataModel.Cursor cursor,
                    NORRIRA.Decoder.Framework.DecoderContext context)
        {
        	var bitmap42 = new IeAsn1OptionalBitmap();
        	bitmap42.Decode(frame, cursor, context, 1);
        	BitmapOfOptionalFlags = bitmap42;                                                                
        	var ieue_radio_access_capab_band_fdd_list5 = new IeUE_RadioAccessCapabBandFDDList5();
        	ieue_radio_access_capab_band_fdd_list5.Decode(frame, cursor, context);
        	ue_RadioAccessCapabBandFDDList5 = ieue_radio_access_capab_band_fdd_list5;                                                                        
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        	{
        	var ieue_radio_access_capab_band_fdd_list_ext2 = new IeUE_RadioAccessCapabBandFDDList_ext2();
        	ieue_radio_access_capab_band_fdd_list_ext2.Decode(frame, cursor, context);
        	Optionalue_RadioAccessCapabBandFDDList_ext2 = ieue_radio_access_capab_band_fdd_list_ext2;                                                                                                
        	}                                                 
        }
    }
}
