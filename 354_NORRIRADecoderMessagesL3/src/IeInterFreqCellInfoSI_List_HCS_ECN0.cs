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
    public class IeInterFreqCellInfoSI_List_HCS_ECN0
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeRemovedInterFreqCellList OptionalremovedInterFreqCellList { get; internal set; }

        public IeNewInterFreqCellSI_List_HCS_ECN0 OptionalnewInterFreqCellList { get; internal set; }
        
        public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    NORRIRA.DataModel.Cursor cursor,
                    NORRIRA.Decoder.Framework.DecoderContext context)
        {
        	var bitmap44 = new IeAsn1OptionalBitmap();
        	bitmap44.Decode(frame, cursor, context, 2);
        	BitmapOfOptionalFlags = bitmap44;                                                                
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        	{
        	var ieremoved_inter_freq_celllist = new IeRemovedInterFreqCellList();
        	ieremoved_inter_freq_celllist.Decode(frame, cursor, context);
        	OptionalremovedInterFreqCellList = ieremoved_inter_freq_celllist;                                                                                        
        	}                                                                                         
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        	{
        	var ienew_inter_freq_cell_si_list_hcs_ecn0 = new IeNewInterFreqCellSI_List_HCS_ECN0();
        	ienew_inter_freq_cell_si_list_hcs_ecn0.Decode(frame, cursor, context);
        	OptionalnewInterFreqCellList = ienew_inter_freq_cell_si_list_hcs_ecn0;                                                                                                
        	}                                                 
        }
    }
}
