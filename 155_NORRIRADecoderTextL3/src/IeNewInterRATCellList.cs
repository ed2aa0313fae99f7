using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IeNewInterRATCellList
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterRATCellList ie, FormatData formatData, TextDecoderContext context)
		{
			
		
			String imageBaseName = string.Empty;

			//Sequence or set
			if (ie._sequence_1 != null)
			{
			formatData.BeginArray("NewInterRATCellList", string.Empty);
			foreach (NORRIRA.Decoder.Messages.L3.IeNewInterRATCell element_1 in ie._sequence_1)
			{
			formatData.BeginArrayItem(imageBaseName);
			NORRIRA.Decoder.Text.L3.IeNewInterRATCell.FormatIE(element_1, formatData, context);
			formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterRATCellList ie)
        {
			
	
			String retValue = string.Empty;
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterRATCellList ie)
       {
           return "NewInterRATCellList";
       }

	}
}
