using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeSupportedBandCombinationExt_r10
    {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandCombinationExt_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("Sequence: bandCombinationList-v1090", string.Empty);
				var itemIndex_1 = string.Empty;
				foreach( var item in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemIndex_1);
					IeBandCombinationParametersExt_r10.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandCombinationExt_r10 ie)
		{
			string valueText = string.Empty;
			return valueText;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandCombinationExt_r10 ie)
		{
			return "IeSupportedBandCombinationExt-r10";
		}
	}
}
