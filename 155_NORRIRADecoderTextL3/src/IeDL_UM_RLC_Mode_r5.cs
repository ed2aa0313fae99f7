using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_UM_RLC_Mode_r5
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_UM_RLC_Mode_r5 ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{


			//ENUMERATED
			string dl_UM_RLC_LI_size = string.Empty;
			dl_UM_RLC_LI_size = string.Format(@"{0}", Tables.DL_UM_RLC_LI_sizeTable.Lookup(ie.dl_UM_RLC_LI_size));
			formatData.AddField("dl-UM-RLC-LI-size", dl_UM_RLC_LI_size);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_UM_RLC_Mode_r5 ie)
		{
			string nRes = string.Empty;
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_UM_RLC_Mode_r5 ie)
		{
			return "DL_UM_RLC_Mode_r5";
		}
	} // class
} // namespace
