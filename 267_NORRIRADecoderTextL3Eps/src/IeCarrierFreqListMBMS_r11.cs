using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeCarrierFreqListMBMS_r11
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqListMBMS_r11 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
	{
			string ie__sequence_1_item_ValueText = string.Empty;
			string ie__sequence_1_item__ARFCN_ValueEUTRA_r9_ValueText = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("", string.Empty);
				foreach (var __item in ie._sequence_1)
				{
					ie__sequence_1_item__ARFCN_ValueEUTRA_r9_ValueText = string.Format("{0}", __item.ARFCN_ValueEUTRA_r9);
					formatData.BeginArrayItem(ie__sequence_1_item__ARFCN_ValueEUTRA_r9_ValueText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqListMBMS_r11 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqListMBMS_r11 ie)
	{
		return "CarrierFreqListMBMS_r11";
	}

}

}
