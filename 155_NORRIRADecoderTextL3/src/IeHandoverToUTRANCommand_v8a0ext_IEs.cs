using System;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHandoverToUTRANCommand_v8a0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v8a0ext_IEs ie, FormatData formatData, TextDecoderContext context) 
		{
			if(ie.Optionaldl_HSPDSCH_Information != null)
			{
				formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r8_ext2.GetValueText(ie.Optionaldl_HSPDSCH_Information));
				IeDL_HSPDSCH_Information_r8_ext2.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v8a0ext_IEs ie)
		{
			string ieText = String.Empty;
			return ieText;
		
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v8a0ext_IEs ie)
		{
			return "HandoverToUTRANCommand_v8a0ext_IEs";
		}
	}
}
