using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellGlobalIdUTRA
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdUTRA ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(DataModel.IeNames.plmn_Identity, IePLMN_Identity.GetValueText(ie.plmn_Identity));
			IePLMN_Identity.FormatIE(ie.plmn_Identity, formatData, context);
			formatData.EndIE();

			if (ie._BitStringArray_cellIdentity != null)
			{
				StringBuilder stringBuilder = new StringBuilder();
				foreach (byte _BitStringArray_cellIdentity in ie._BitStringArray_cellIdentity)
				{
					stringBuilder.Append(string.Format("{0}", _BitStringArray_cellIdentity));
				}
				string _BitStringArray_cellIdentity_AsString = stringBuilder.ToString();

				formatData.BeginArray(DataModel.ArrayNames._BitStringArray_cellIdentity, _BitStringArray_cellIdentity_AsString);
				string memberValue = string.Empty;
				foreach (byte _BitStringArray_cellIdentity in ie._BitStringArray_cellIdentity)
				{
					memberValue = string.Format("{0}", _BitStringArray_cellIdentity);
					formatData.BeginArrayItem(memberValue);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdUTRA ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdUTRA ie)
		{
			return DataModel.IeNames.CellGlobalIdUTRA;
		}
	} //end of class IeCellGlobalIdUTRA
} //end of namespace NORRIRA.Decoder.Text.L3Eps
