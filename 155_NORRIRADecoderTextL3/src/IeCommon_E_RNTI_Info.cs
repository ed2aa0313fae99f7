using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  Contains information about the Enhanced-RNTIs that may be allocated in the cell.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeCommon_E_RNTI_Info
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommon_E_RNTI_Info ie, FormatData formatData, TextDecoderContext context)
	{
		string strArrayIndex = string.Empty;
		if (ie._sequence_1 != null) {
			formatData.BeginArray("Common-E-RNTI-Info", string.Empty);
			foreach (var item_1 in ie._sequence_1)
			{
				formatData.BeginArrayItem(strArrayIndex);
				formatData.BeginIE("starting-E-RNTI", IeE_RNTI.GetValueText(item_1.starting_E_RNTI));
				item_1.starting_E_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
				formatData.AddField("number-of-group", item_1.number_of_group);
				formatData.AddField("number-of-ENRTI-per-group", item_1.number_of_ENRTI_per_group);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommon_E_RNTI_Info ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommon_E_RNTI_Info ie)
	{
		return "Common_E_RNTI_Info";
	}
}

} // NORRIRA.Decoder.Text.L3
