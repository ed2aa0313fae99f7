using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePathlossValue
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IePathlossValue ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("路径损耗", ie.Pathloss);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IePathlossValue ie)
		{
            string strValue = string.Empty;
            strValue = string.Format("{0}", ie.Pathloss);
            return strValue;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IePathlossValue ie)
		{
			return "路径损耗";
		}
	}
}
