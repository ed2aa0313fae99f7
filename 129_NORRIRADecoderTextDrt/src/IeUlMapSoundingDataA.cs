/*
 * Extension methods render UL-MAP sounding data of type A as text. FormatIE writes five numeric
 * members and a count, then an array with one nested symbol element per list entry. GetName and
 * GetValueText give a fixed label and an empty summary.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUlMapSoundingDataA
	{
		
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataA ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("NUM_SOUNDING_SYMBOLS", ie.NumSoundingSymbols);
			formatData.AddField("SEPARABILITY_TYPE", ie.SeparabilityType);
			formatData.AddField("MAX_CYCLIC_SHIFTED_INDEX_P", ie.MaxCyclicShiftedIndexP);
			formatData.AddField("DECIMATION_VALUE_D", ie.DecimationValueD);
			formatData.AddField("DECIMATION_OFFSET_RAND", ie.DecimationOffsetRand);
			// The count is printed from its own field, not from the list, so the shown number and
			// the number of array items can differ.
			formatData.AddField("NUM_DATA_PER_SYMBOL", ie.numberOfDataPerSymbol);
			// A null list writes no array at all, while an empty list writes an empty
			// DATA_PER_SYMBOL array.
			if( null != ie.DataPerSymbolList )
			{
				formatData.BeginArray("DATA_PER_SYMBOL", "");
				string arrayName = "";
				foreach(var listitem in ie.DataPerSymbolList)
				{
					// Every item opens an unnamed array slot, because arrayName stays empty, and
					// holds one symbol element that IeUlMapSoundingDataSymbolA formats.
					formatData.BeginArrayItem(arrayName);
					
					formatData.BeginIE(IeUlMapSoundingDataSymbolA.GetName(listitem), IeUlMapSoundingDataSymbolA.GetValueText(listitem) );
					IeUlMapSoundingDataSymbolA.FormatIE(listitem, formatData, context);
					formatData.EndIE();
					
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataA ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataA ie)
		{
			return "UL_MAP_SOUNDING_DATA_A";
		}
	}
}
