using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLoggingRelativeThreshold
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggingRelativeThreshold ie, FormatData formatData, TextDecoderContext context)
        {
            // enumerated
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggingRelativeThreshold ie)
        {
            string valueStr = string.Empty;
			valueStr = String.Format("{0}", ie.LoggingRelativeThreshold);
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggingRelativeThreshold ie)
        {
            return "LoggingRelativeThreshold";
        }
	}
}
