using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IeDSCH_MappingList
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDSCH_MappingList ie, FormatData formatData, TextDecoderContext context)
		{
			
		
			String imageBaseName = string.Empty;

			//Sequence or set
			if (ie._sequence_1 != null)
			{
			formatData.BeginArray("DSCH-MappingList", string.Empty);
			foreach (NORRIRA.Decoder.Messages.L3.IeDSCH_Mapping element_1 in ie._sequence_1)
			{
			formatData.BeginArrayItem(imageBaseName);
			NORRIRA.Decoder.Text.L3.IeDSCH_Mapping.FormatIE(element_1, formatData, context);
			formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeDSCH_MappingList ie)
        {
			
	
			String retValue = string.Empty;
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IeDSCH_MappingList ie)
       {
           return "DSCH_MappingList";
       }

	}
}
