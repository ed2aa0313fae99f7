namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Framework.Text;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRFC2507_Info
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRFC2507_Info ie, FormatData formatData, TextDecoderContext context)
	    {
	        string v_0 = string.Empty;
	        if (ie.Optionalf_MAX_PERIOD.HasValue)
	        {
	            formatData.AddField("f-MAX-PERIOD", ie.Optionalf_MAX_PERIOD);
	        }
	        
	        if (ie.Optionalf_MAX_TIME.HasValue)
	        {
	            formatData.AddField("f-MAX-TIME", ie.Optionalf_MAX_TIME);
	        }
	        
	        if (ie.Optionalmax_HEADER.HasValue)
	        {
	            formatData.AddField("max-HEADER", ie.Optionalmax_HEADER);
	        }
	        
	        if (ie.Optionaltcp_SPACE.HasValue)
	        {
	            formatData.AddField("tcp-SPACE", ie.Optionaltcp_SPACE);
	        }
	        
	        if (ie.Optionalnon_TCP_SPACE.HasValue)
	        {
	            formatData.AddField("non-TCP-SPACE", ie.Optionalnon_TCP_SPACE);
	        }
	        
	        v_0 = string.Empty;
	        v_0 = string.Format("{0}", ExpectReorderingTable.Lookup(ie.expectReordering));
	        formatData.AddField("expectReordering", v_0);
	    }
	
	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRFC2507_Info ie)
	    {
	        string t_12 = string.Empty;
	        return t_12;
	    }
	
	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRFC2507_Info ie)
	    {
	        return "RFC2507_Info";
	    }
	}
}
