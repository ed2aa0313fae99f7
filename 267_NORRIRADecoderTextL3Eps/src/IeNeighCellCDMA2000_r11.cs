using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeNeighCellCDMA2000_r11
    {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellCDMA2000_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("extensionBit0", ie.extensionBit0);
			{
				string subItemText = string.Empty;
				if (ie.OptionalbandClass != null )
				{
					subItemText = string.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.BandclassCDMA2000Table.Lookup(ie.OptionalbandClass.Value));
					formatData.AddField("Optional bandClass - bandclassCDMA2000", subItemText);
				}
			}
			if(ie.OptionalbandClassExtension != null)
			{
				formatData.BeginIE("Optional bandClassExtension-bandclassExtensionCDMA2000", IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalbandClassExtension));
				IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalbandClassExtension, formatData, context);
				formatData.EndIE();
			}
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("Sequence: neighCellList", string.Empty);
				var itemIndex_1 = string.Empty;
				foreach( var item in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemIndex_1);
					IeNeighCellsPerBandclassCDMA2000_r11.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellCDMA2000_r11 ie)
		{
			string valueText = string.Empty;
			return valueText;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellCDMA2000_r11 ie)
		{
			return "IeNeighCellCDMA2000-r11";
		}
	}
}
