using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeNeighCellsPerBandclassListCDMA2000
    {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsPerBandclassListCDMA2000 ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("IeNeighCellsPerBandclassList-CDMA2000", string.Empty);
				var itemIndex_1 = string.Empty;
				foreach( var item in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemIndex_1);
					IeNeighCellsPerBandclassCDMA2000.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsPerBandclassListCDMA2000 ie)
		{
			string valueText = string.Empty;
			return valueText;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsPerBandclassListCDMA2000 ie)
		{
			return "IeNeighCellsPerBandclassList-CDMA2000";
		}
	}
}
