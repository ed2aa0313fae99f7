using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeARFCN_ValueCDMA2000
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueCDMA2000 ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueCDMA2000 ie)
		{
			string memberValue = string.Empty;
			memberValue = string.Format("{0}", ie.ARFCN_ValueCDMA2000);
			return memberValue;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueCDMA2000 ie)
		{
			return DataModel.IeNames.ARFCN_ValueCDMA2000;
		}
	} //end of class IeARFCN_ValueCDMA2000
} //end of namespace NORRIRA.Decoder.Text.L3Eps
