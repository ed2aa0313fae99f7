using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_Reselection_S
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeT_Reselection_S ie, FormatData formatData, TextDecoderContext context)
        {
            // enumerated
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeT_Reselection_S ie)
        {
            string valueStr = string.Empty;
			valueStr = String.Format("{0}", ie.T_Reselection_S);
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeT_Reselection_S ie)
        {
            return "T_Reselection_S";
        }
	}
}
