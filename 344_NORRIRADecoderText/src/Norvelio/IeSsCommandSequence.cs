using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSsCommandSequence
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeSsCommandSequence ie, FormatData formatData, TextDecoderContext context)
		{
            string valuetext = string.Empty;
            if (ie.OptionalSsCommandSequence != null)
            {
                formatData.BeginArray("SS命令序列", string.Empty);

                foreach (SsCommand field in ie.OptionalSsCommandSequence)
                {
                    valuetext = string.Format("{0}", field);
                    formatData.BeginArrayItem(valuetext);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeSsCommandSequence ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeSsCommandSequence ie)
		{
			return "SS命令序列";
		}
	}
}
