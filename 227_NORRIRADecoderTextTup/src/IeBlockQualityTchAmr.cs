using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBlockQualityTchAmr
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityTchAmr ie, FormatData formatData, TextDecoderContext context)
		{
			// **********************************
			// ******* block                 *******
			// **********************************
			string arrayIndexStr = string.Empty;
			if(ie.block != null)
			{
				formatData.BeginArray("block", string.Empty);
				foreach(NORRIRA.Decoder.Messages.Tup.IeBlockQualityTchAmr.blockElement el in ie.block)
				{
					arrayIndexStr = string.Format("{0}/{1}", el.BFI, el.nrOfBitErrors);
					formatData.BeginArrayItem(arrayIndexStr);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			// **********************************
			// ******* HR                 *******
			// **********************************
			string highRateText = string.Empty;
			if ( ie.HR == 1)
			{
				highRateText = "Yes";
			}
			else
			{
				highRateText = "No";
			}
			formatData.AddField("highRate", highRateText);

	
			// **********************************
			// ******* Timeslot                 *******
			// **********************************
			formatData.AddField("timeslot", (object)ie.Timeslot);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityTchAmr ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityTchAmr ie)
		{
			return "BlockQualityTchAmr";
		}
	} //< BlockQualityTchAmr
} //< Namespace
