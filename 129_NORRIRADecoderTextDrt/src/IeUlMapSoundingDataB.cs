/*
 * Extension methods render UL-MAP sounding data of type B as text. FormatIE first nests the
 * permutation element, then writes the permutation base, the symbol count and a data count, and
 * ends with an array of nested symbol elements. GetName and GetValueText give a fixed label and an
 * empty summary.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUlMapSoundingDataB
	{
		
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataB ie, FormatData formatData, TextDecoderContext context)
		{
			// The permutation is the only nested element before the flat fields, and its body
			// comes from IePermutationType3Bits.FormatIE.
			formatData.BeginIE(IePermutationType3Bits.GetName(ie.Permutation), IePermutationType3Bits.GetValueText(ie.Permutation));
			IePermutationType3Bits.FormatIE(ie.Permutation, formatData, context);
			formatData.EndIE();
			formatData.AddField("UL_PERM_BASE", ie.UlPermBase);
			formatData.AddField("NUM_SOUNDING_SYMBOLS", ie.NumSoundingSymbols);
			// This count comes from its own field and is not checked against the list length. The
			// array below appears only when the list is non-null, and an empty list gives an empty
			// array.
			formatData.AddField("NUM_DATA_PER_SYMBOL", ie.numberOfDataPerSymbol);
			if( null != ie.DataPerSymbolList )
			{
				formatData.BeginArray("DATA_PER_SYMBOL", "");
				string arrayName = "";
				foreach(var listitem in ie.DataPerSymbolList)
				{
					// Each entry gets an unnamed array slot, since arrayName stays empty, wrapping
					// one symbol element formatted by IeUlMapSoundingDataSymbolB.
					formatData.BeginArrayItem(arrayName);
					
					formatData.BeginIE(IeUlMapSoundingDataSymbolB.GetName(listitem), IeUlMapSoundingDataSymbolB.GetValueText(listitem) );
					IeUlMapSoundingDataSymbolB.FormatIE(listitem, formatData, context);
					formatData.EndIE();
					
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataB ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataB ie)
		{
			return "UL_MAP_SOUNDING_DATA_B";
		}
	}
}
