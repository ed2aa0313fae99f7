using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IeHSDSCH_physical_layer_category
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_physical_layer_category ie, FormatData formatData, TextDecoderContext context)
		{
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_physical_layer_category ie)
        {
			
	
			String retValue = string.Empty;
			retValue = string.Format("{0}", ie.HSDSCH_physical_layer_category);
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_physical_layer_category ie)
       {
           return "HSDSCH_physical_layer_category";
       }

	}
}
