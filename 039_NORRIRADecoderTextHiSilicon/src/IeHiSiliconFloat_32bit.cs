using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeHiSiliconFloat_32bit
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconFloat_32bit ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalvalue_x1K != null)
			{
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconFloat_32bit ie)
		{
			string value_string = string.Empty;

			if (ie.Optionalvalue_x1K != null)
			{
				value_string = string.Format("{0}", ie.Optionalvalue_x1K.value_x1K / 1000d);
			}
			else
			{
				value_string = "No Optional Value";
			}

			return value_string;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconFloat_32bit ie)
		{
			return "x1K";
		}
	}
}
