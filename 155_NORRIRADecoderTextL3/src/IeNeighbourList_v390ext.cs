using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  Indicates the new neighbour cell information to be measured.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeNeighbourList_v390ext
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighbourList_v390ext ie, FormatData formatData, TextDecoderContext context)
	{
		string strArrayIndex = string.Empty;
		if (ie._sequence_1 != null) {
			formatData.BeginArray("NeighbourList-v390ext", string.Empty);
			foreach (var item_1 in ie._sequence_1)
			{
				formatData.BeginArrayItem(strArrayIndex);
				IeNeighbour_v390ext.FormatIE(item_1, formatData, context);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbourList_v390ext ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbourList_v390ext ie)
	{
		return "NeighbourList_v390ext";
	}
}

} // NORRIRA.Decoder.Text.L3
