using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_AddReconfTransChInformation_TDD128_v9c0ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_TDD128_v9c0ext ie, FormatData formatData, TextDecoderContext context)
		{

			if (ie.Optionalhsdsch != null)
			{
				formatData.BeginIE("hsdsch", ie.Optionalhsdsch.GetValueText());
				ie.Optionalhsdsch.FormatIE(formatData, context);
				formatData.EndIE();

			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_TDD128_v9c0ext ie)
		{
			return "";
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_TDD128_v9c0ext ie)
		{
			return "DL_AddReconfTransChInformation_TDD128_v9c0ext";
		}

	}
}
