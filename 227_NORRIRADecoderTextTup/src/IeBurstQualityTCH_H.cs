using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBurstQualityTCH_H
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBurstQualityTCH_H ie, FormatData formatData, TextDecoderContext context)
		{
			// **********************************
			// ******* block                 *******
			// **********************************
			string arrayIndexStr = string.Empty;

			if(ie.block != null)
			{
				formatData.BeginArray("tchHalfSchUl", string.Empty);
				foreach(NORRIRA.Decoder.Messages.Tup.IeBurstQualityGenericElement el in ie.block)
				{
					arrayIndexStr = string.Format("{0}/{1}/{2}/{3}", el.strength, el.metricMid, el.metricLeft, el.metricRight);
					formatData.BeginArrayItem(arrayIndexStr);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBurstQualityTCH_H ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBurstQualityTCH_H ie)
		{
			return "BurstQualityTCH_H";
		}
	} //< BurstQualityTCH_H
} //< Namespace
