using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePhysCellIdGERAN
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdGERAN ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie._BitStringArray_networkColourCode != null)
			{
				StringBuilder stringBuilder = new StringBuilder();
				foreach (byte _BitStringArray_networkColourCode in ie._BitStringArray_networkColourCode)
				{
					stringBuilder.Append(string.Format("{0}", _BitStringArray_networkColourCode));
				}
				string _BitStringArray_networkColourCode_AsString = stringBuilder.ToString();

				formatData.BeginArray(DataModel.ArrayNames._BitStringArray_networkColourCode, _BitStringArray_networkColourCode_AsString);
				string memberValue_12 = string.Empty;
				foreach (byte _BitStringArray_networkColourCode in ie._BitStringArray_networkColourCode)
				{
					memberValue_12 = string.Format("{0}", _BitStringArray_networkColourCode);
					formatData.BeginArrayItem(memberValue_12);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			if (ie._BitStringArray_baseStationColourCode != null)
			{
				StringBuilder stringBuilder = new StringBuilder();
				foreach (byte _BitStringArray_baseStationColourCode in ie._BitStringArray_baseStationColourCode)
				{
					stringBuilder.Append(string.Format("{0}", _BitStringArray_baseStationColourCode));
				}
				string _BitStringArray_baseStationColourCode_AsString = stringBuilder.ToString();

				formatData.BeginArray(DataModel.ArrayNames._BitStringArray_baseStationColourCode, _BitStringArray_baseStationColourCode_AsString);
				string memberValue = string.Empty;
				foreach (byte _BitStringArray_baseStationColourCode in ie._BitStringArray_baseStationColourCode)
				{
					memberValue = string.Format("{0}", _BitStringArray_baseStationColourCode);
					formatData.BeginArrayItem(memberValue);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdGERAN ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdGERAN ie)
		{
			return DataModel.IeNames.PhysCellIdGERAN;
		}
	} //end of class IePhysCellIdGERAN
} //end of namespace NORRIRA.Decoder.Text.L3Eps
