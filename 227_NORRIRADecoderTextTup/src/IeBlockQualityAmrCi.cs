using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBlockQualityAmrCi
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityAmrCi ie, FormatData formatData, TextDecoderContext context)
		{
			// **********************************
			// ******* block                 *******
			// **********************************
			string arrayIndexStr = string.Empty;
			if(ie.block != null)
			{
				formatData.BeginArray("block", string.Empty);
				foreach(byte el in ie.block)
				{
					if(el == 255)
					{
						arrayIndexStr = string.Format("{0} (Reserved)", el);
					}
					else if(el >= 253)
					{
						arrayIndexStr = string.Format("{0} (Not Applicable)", el);
					}
					else
					{
						arrayIndexStr = string.Format("{0} ({1} dB)", el, el / (double)8);
					}
					
					formatData.BeginArrayItem(arrayIndexStr);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityAmrCi ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityAmrCi ie)
		{
			return "BlockQualityAmrCi";
		}
	} //< BlockQualityAmrCi
} //< Namespace
