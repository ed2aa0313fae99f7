using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeRAND_CDMA2000
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeRAND_CDMA2000 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
	{
		var __RAND_CDMA2000_ValueText = string.Empty;
		var __sb0 = new global::System.Text.StringBuilder();
		if (ie._BitStringArray_RAND_CDMA2000 != null)
		{
			foreach (byte __value in ie._BitStringArray_RAND_CDMA2000)
			{
				__sb0.Append(string.Format("{0:X2}", __value));
			}
		}
			__RAND_CDMA2000_ValueText = __sb0.ToString();
			string __RAND_CDMA2000_item_ValueText = string.Empty;
			if (ie._BitStringArray_RAND_CDMA2000 != null)
			{
				formatData.BeginArray("RAND_CDMA2000", __RAND_CDMA2000_ValueText);
				foreach (byte __item in ie._BitStringArray_RAND_CDMA2000)
				{
					__RAND_CDMA2000_item_ValueText = string.Format("{0:X2}", __item);
					formatData.BeginArrayItem(__RAND_CDMA2000_item_ValueText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeRAND_CDMA2000 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeRAND_CDMA2000 ie)
	{
		return "RAND_CDMA2000";
	}

}

}
