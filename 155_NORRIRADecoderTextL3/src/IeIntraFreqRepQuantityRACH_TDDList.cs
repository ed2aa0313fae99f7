using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IeIntraFreqRepQuantityRACH_TDDList
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqRepQuantityRACH_TDDList ie, FormatData formatData, TextDecoderContext context)
		{
			
		
			String imageBaseName = string.Empty;

			//Sequence or set
			if (ie._sequence_1 != null)
			{
			formatData.BeginArray("IntraFreqRepQuantityRACH-TDDList", string.Empty);
			foreach (NORRIRA.Decoder.Messages.L3.IntraFreqRepQuantityRACH_TDD element_1 in ie._sequence_1)
			{imageBaseName = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.IntraFreqRepQuantityRACH_TDDTable.Lookup(element_1));

			formatData.BeginArrayItem(imageBaseName);
			formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqRepQuantityRACH_TDDList ie)
        {
			
	
			String retValue = string.Empty;
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqRepQuantityRACH_TDDList ie)
       {
           return "IntraFreqRepQuantityRACH_TDDList";
       }

	}
}
