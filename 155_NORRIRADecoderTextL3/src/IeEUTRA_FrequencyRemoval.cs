using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IeEUTRA_FrequencyRemoval
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyRemoval ie, FormatData formatData, TextDecoderContext context)
		{
			
		
			String imageBaseName = string.Empty;

			//Format the chosen enumeration
			if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyRemoval.ChoicePresent.removeAllFrequencies)
			{imageBaseName = "removeAllFrequencies";}
			else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyRemoval.ChoicePresent.removeSomeFrequencies)
			{imageBaseName = "removeSomeFrequencies";}
			else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyRemoval.ChoicePresent.removeNoFrequencies)
			{imageBaseName = "removeNoFrequencies";}
			else imageBaseName = "ERROR Unknown choice";

			formatData.AddField("EUTRA-FrequencyRemoval", imageBaseName);

			if (ie.OptionalremoveSomeFrequencies!= null)
			{
			String imageBaseName1 = string.Empty;

			//Sequence or set
			if (ie.OptionalremoveSomeFrequencies._sequence_1 != null)
			{
			formatData.BeginArray("removeSomeFrequencies", string.Empty);
			foreach (NORRIRA.Decoder.Messages.L3.IeEARFCN element_1 in ie.OptionalremoveSomeFrequencies._sequence_1)
			{imageBaseName1 = string.Format("{0}", element_1.EARFCN);

			formatData.BeginArrayItem(imageBaseName1);
			formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
			}
			
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyRemoval ie)
        {
			
	
			String retValue = string.Empty;
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyRemoval ie)
       {
           return "EUTRA_FrequencyRemoval";
       }


	}
}
