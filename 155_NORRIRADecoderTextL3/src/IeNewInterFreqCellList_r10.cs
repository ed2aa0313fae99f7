using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IeNewInterFreqCellList_r10
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellList_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			
		
			String imageBaseName = string.Empty;

			//Sequence or set
			if (ie._sequence_1 != null)
			{
			formatData.BeginArray("NewInterFreqCellList-r10", string.Empty);
			foreach (NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_r10 element_1 in ie._sequence_1)
			{
			formatData.BeginArrayItem(imageBaseName);
			NORRIRA.Decoder.Text.L3.IeNewInterFreqCell_r10.FormatIE(element_1, formatData, context);
			formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellList_r10 ie)
        {
			
	
			String retValue = string.Empty;
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellList_r10 ie)
       {
           return "NewInterFreqCellList_r10";
       }

	}
}
