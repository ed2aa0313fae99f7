using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellParameterId
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeCellParameterId ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("值", ie.Value);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeCellParameterId ie)
		{
            string strValue = string.Empty;
            if (ie.Value == 255)
                strValue = "NONE";
            else
                strValue = string.Format("{0}", ie.Value);

            return strValue;            
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeCellParameterId ie)
		{
			return "小区参数Id";
		}
	}
}
