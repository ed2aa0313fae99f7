using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IePELVAVEL_Configuration
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePELVAVEL_Configuration ie, FormatData formatData, TextDecoderContext context)
		{
			
		
			String imageBaseName = string.Empty;

			
			//Format the enumeration
			if (ie.pelvavel_Category == (int)NORRIRA.Decoder.Messages.L3.IePELVAVEL_Configuration.Pelvavel_Category.a)
			{imageBaseName = "a";}
			else if (ie.pelvavel_Category == (int)NORRIRA.Decoder.Messages.L3.IePELVAVEL_Configuration.Pelvavel_Category.b)
			{imageBaseName = "b";}
			else if (ie.pelvavel_Category == (int)NORRIRA.Decoder.Messages.L3.IePELVAVEL_Configuration.Pelvavel_Category.c)
			{imageBaseName = "c";}
			else imageBaseName = "ERROR Unknown enum";

			formatData.AddField("pelvavel-Category", imageBaseName);
			
			formatData.BeginIE("pelvavel-AccessClassBarredList", NORRIRA.Decoder.Text.L3.IePELVAVEL_AccessClassBarredList.GetValueText(ie.pelvavel_AccessClassBarredList));
			NORRIRA.Decoder.Text.L3.IePELVAVEL_AccessClassBarredList.FormatIE(ie.pelvavel_AccessClassBarredList, formatData, context);
			formatData.EndIE();
			
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IePELVAVEL_Configuration ie)
        {
			
	
			String retValue = string.Empty;
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IePELVAVEL_Configuration ie)
       {
           return "PELVAVEL_Configuration";
       }

	}
}
