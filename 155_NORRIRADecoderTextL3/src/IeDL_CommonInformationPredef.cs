using System.Text;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_CommonInformationPredef
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformationPredef ie, FormatData formatData, TextDecoderContext context)
        {
            //sequence
			#region Optional DL_CommonInformationPredef.dl_DPCH_InfoCommon
			bool bOptional_dl_DPCH_InfoCommon = ie.Optionaldl_DPCH_InfoCommon != null;
			if ( bOptional_dl_DPCH_InfoCommon )
			{
				formatData.BeginIE("dl-DPCH-InfoCommon", IeDL_DPCH_InfoCommonPredef.GetValueText(ie.Optionaldl_DPCH_InfoCommon));
				IeDL_DPCH_InfoCommonPredef.FormatIE(ie.Optionaldl_DPCH_InfoCommon, formatData, context);
				formatData.EndIE();
			}
			#endregion
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformationPredef ie)
        {
            string valueStr = string.Empty;
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformationPredef ie)
        {
            return "DL_CommonInformationPredef";
        }
	}
}
