using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_CommonPhyChIdentity
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonPhyChIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            // integer
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonPhyChIdentity ie)
        {
            string valueStr = string.Empty;
			valueStr = String.Format("{0}", ie.MBMS_CommonPhyChIdentity);
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonPhyChIdentity ie)
        {
            return "MBMS_CommonPhyChIdentity";
        }
	}
}
