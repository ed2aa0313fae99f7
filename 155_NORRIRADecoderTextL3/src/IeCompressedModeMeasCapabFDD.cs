namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompressedModeMeasCapabFDD
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDD ie, FormatData formatData, TextDecoderContext context)
        {
        	string text;        	        
            if (ie.OptionalradioFrequencyBandFDD.HasValue)
            {   
                  text = string.Empty;         
                  text = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RadioFrequencyBandFDDTable.Lookup(ie.OptionalradioFrequencyBandFDD.Value));
                  formatData.AddField("radioFrequencyBandFDD", text);
            }
        	        
            text = string.Empty;
            if (ie.dl_MeasurementsFDD == 0)
            {
                text = "False";
            }
            else
            {
                text = "True";
            }
            
        	formatData.AddField("dl-MeasurementsFDD", text);
           
            text = string.Empty;
            if (ie.ul_MeasurementsFDD == 0)
            {
                text = "False";
            }
            else
            {
                text = "True";
            }
            
        	formatData.AddField("ul-MeasurementsFDD", text);
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDD ie)
    	{
        	return string.Empty;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDD ie)
        {
            return "CompressedModeMeasCapabFDD";
        }    	
    }
}
