using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IePreambleScramblingCodeWordNumber
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePreambleScramblingCodeWordNumber ie, FormatData formatData, TextDecoderContext context)
		{
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IePreambleScramblingCodeWordNumber ie)
        {
			
	
			String retValue = string.Empty;
			retValue = string.Format("{0}", ie.PreambleScramblingCodeWordNumber);
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IePreambleScramblingCodeWordNumber ie)
       {
           return "PreambleScramblingCodeWordNumber";
       }

	}
}
