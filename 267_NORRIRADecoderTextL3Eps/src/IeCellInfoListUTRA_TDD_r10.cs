using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellInfoListUTRA_TDD_r10
	{
		public static void FormatIE(this Messages.L3Eps.IeCellInfoListUTRA_TDD_r10 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			string empty = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("sequence", string.Empty);
				foreach (Messages.L3Eps.IeCellInfoUTRA_TDD_r10 item in ie._sequence_1)
				{
					formatData.BeginArrayItem(empty);
					item.FormatIE(formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this Messages.L3Eps.IeCellInfoListUTRA_TDD_r10 ie)
		{
			return string.Empty;
		}

		public static string GetName(this Messages.L3Eps.IeCellInfoListUTRA_TDD_r10 ie)
		{
			return "CellInfoListUTRA-TDD-r10";
		}
	}
}
