namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Framework.Text;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_TS_ChannelisationCodesShort_VHCR
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_TS_ChannelisationCodesShort_VHCR ie, FormatData formatData, TextDecoderContext context)
	    {
	        string t_2 = string.Empty;
	        if (ie._choice_2 == 0) { t_2 = "consecutive"; }
	        else if (ie._choice_2 == 1) { t_2 = "bitmap"; }
	        else { t_2 = "ERROR Unknown choice"; }
	        formatData.AddField("codesRepresentation", t_2);
	        if (ie.Optionalconsecutive != null)
	        {
	            string v_0 = string.Empty;
	            v_0 = string.Format("{0}", DL_TS_ChannelisationCode_VHCRTable.Lookup(ie.Optionalconsecutive.firstChannelisationCode));
	            formatData.AddField("firstChannelisationCode", v_0);
	            string v_1 = string.Empty;
	            v_1 = string.Format("{0}", DL_TS_ChannelisationCode_VHCRTable.Lookup(ie.Optionalconsecutive.lastChannelisationCode));
	            formatData.AddField("lastChannelisationCode", v_1);
	        }
	        if (ie.Optionalbitmap != null)
	        {
	            formatData.AddField("bitmap-chCode32-SF32", ie.Optionalbitmap.bitmap_chCode32_SF32);
	            formatData.AddField("bitmap-chCode31-SF32", ie.Optionalbitmap.bitmap_chCode31_SF32);
	            formatData.AddField("bitmap-chCode30-SF32", ie.Optionalbitmap.bitmap_chCode30_SF32);
	            formatData.AddField("bitmap-chCode29-SF32", ie.Optionalbitmap.bitmap_chCode29_SF32);
	            formatData.AddField("bitmap-chCode28-SF32", ie.Optionalbitmap.bitmap_chCode28_SF32);
	            formatData.AddField("bitmap-chCode27-SF32", ie.Optionalbitmap.bitmap_chCode27_SF32);
	            formatData.AddField("bitmap-chCode26-SF32", ie.Optionalbitmap.bitmap_chCode26_SF32);
	            formatData.AddField("bitmap-chCode25-SF32", ie.Optionalbitmap.bitmap_chCode25_SF32);
	            formatData.AddField("bitmap-chCode24-SF32", ie.Optionalbitmap.bitmap_chCode24_SF32);
	            formatData.AddField("bitmap-chCode23-SF32", ie.Optionalbitmap.bitmap_chCode23_SF32);
	            formatData.AddField("bitmap-chCode22-SF32", ie.Optionalbitmap.bitmap_chCode22_SF32);
	            formatData.AddField("bitmap-chCode21-SF32", ie.Optionalbitmap.bitmap_chCode21_SF32);
	            formatData.AddField("bitmap-chCode20-SF32", ie.Optionalbitmap.bitmap_chCode20_SF32);
	            formatData.AddField("bitmap-chCode19-SF32", ie.Optionalbitmap.bitmap_chCode19_SF32);
	            formatData.AddField("bitmap-chCode18-SF32", ie.Optionalbitmap.bitmap_chCode18_SF32);
	            formatData.AddField("bitmap-chCode17-SF32", ie.Optionalbitmap.bitmap_chCode17_SF32);
	            formatData.AddField("bitmap-chCode16-SF32", ie.Optionalbitmap.bitmap_chCode16_SF32);
	            formatData.AddField("bitmap-chCode15-SF32", ie.Optionalbitmap.bitmap_chCode15_SF32);
	            formatData.AddField("bitmap-chCode14-SF32", ie.Optionalbitmap.bitmap_chCode14_SF32);
	            formatData.AddField("bitmap-chCode13-SF32", ie.Optionalbitmap.bitmap_chCode13_SF32);
	            formatData.AddField("bitmap-chCode12-SF32", ie.Optionalbitmap.bitmap_chCode12_SF32);
	            formatData.AddField("bitmap-chCode11-SF32", ie.Optionalbitmap.bitmap_chCode11_SF32);
	            formatData.AddField("bitmap-chCode10-SF32", ie.Optionalbitmap.bitmap_chCode10_SF32);
	            formatData.AddField("bitmap-chCode9-SF32", ie.Optionalbitmap.bitmap_chCode9_SF32);
	            formatData.AddField("bitmap-chCode8-SF32", ie.Optionalbitmap.bitmap_chCode8_SF32);
	            formatData.AddField("bitmap-chCode7-SF32", ie.Optionalbitmap.bitmap_chCode7_SF32);
	            formatData.AddField("bitmap-chCode6-SF32", ie.Optionalbitmap.bitmap_chCode6_SF32);
	            formatData.AddField("bitmap-chCode5-SF32", ie.Optionalbitmap.bitmap_chCode5_SF32);
	            formatData.AddField("bitmap-chCode4-SF32", ie.Optionalbitmap.bitmap_chCode4_SF32);
	            formatData.AddField("bitmap-chCode3-SF32", ie.Optionalbitmap.bitmap_chCode3_SF32);
	            formatData.AddField("bitmap-chCode2-SF32", ie.Optionalbitmap.bitmap_chCode2_SF32);
	            formatData.AddField("bitmap-chCode1-SF32", ie.Optionalbitmap.bitmap_chCode1_SF32);
	        }
	    }
	
	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_TS_ChannelisationCodesShort_VHCR ie)
	    {
	        string t_4 = string.Empty;
	        return t_4;
	    }
	
	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_TS_ChannelisationCodesShort_VHCR ie)
	    {
	        return "DL_TS_ChannelisationCodesShort_VHCR";
	    }
	}
}
