using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using MSGIE = NORRIRA.Decoder.Messages.L3Eps;
using TEXTIE = NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasIdToRemoveList
    {
        public static void FormatIE(this MSGIE.IeMeasIdToRemoveList ie, FormatData formatData, TextDecoderContext context)
        {
			string field = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray(gnga8s.qfuvok("˷˾», ", 1884), string.Empty);

				foreach (var item in ie._sequence_1)
				{
					field = string.Format(gnga8s.qfuvok("˯כ̉ԑ֫؇օ̓Ӕқހȵϸ۰͞Ş̆˨Ľ˲ޢؼә֒ӪțܹūՁҺ٨", 29093), item.MeasId);
					formatData.BeginArrayItem(field);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
        }

        public static string GetValueText(this MSGIE.IeMeasIdToRemoveList ie)
        {
            return string.Empty;
        }

        public static string GetName(this MSGIE.IeMeasIdToRemoveList ie)
        {
			return gnga8s.qfuvok("˷˾», ", 1884);
        }
    }
}
