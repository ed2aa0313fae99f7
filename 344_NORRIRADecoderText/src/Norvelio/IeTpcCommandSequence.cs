using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTpcCommandSequence
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeTpcCommandSequence ie, FormatData formatData, TextDecoderContext context)
		{
            string valuetext = string.Empty;
            if (ie.OptionalTpcCommandSequence != null)
            {
                formatData.BeginArray("TPC命令序列", string.Empty);

                foreach (TpcCommand field in ie.OptionalTpcCommandSequence)
                {
                    valuetext = string.Format("{0}", field);
                    formatData.BeginArrayItem(valuetext);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeTpcCommandSequence ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeTpcCommandSequence ie)
		{
			return "TPC命令序列";
		}
	}
}
