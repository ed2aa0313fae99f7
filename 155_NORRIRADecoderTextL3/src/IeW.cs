using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using Dm = NORRIRA.Decoder.Messages.L3;
using ES = NORRIRA.Decoder.Text.L3;
using T3 = NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeW
	{
		public static void FormatIE( this Dm.IeW ie, FormatData formatData, TextDecoderContext context )
		{
		}
		public static string GetValueText(this Dm.IeW ie)
		{
			string s = string.Empty;
			s = string.Format("{0}", ie.W);
			return s;
		}
		public static string GetName(this Dm.IeW ie)
		{
			return "W";
		}
	}
}
