using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Tup.Tables;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBlockQualityAmrCob
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityAmrCob ie, FormatData formatData, TextDecoderContext context)
		{
			// **********************************
			// ******* codecModeArray                 *******
			// **********************************
			string arrayIndexStr = string.Empty;
			if(ie.codecModeArray != null)
			{
				formatData.BeginArray("cobCodecModeArray", string.Empty);
				foreach(byte el in ie.codecModeArray)
				{
					arrayIndexStr = string.Format("{0} ({1})", el, TupAmrCodecModeTable.Lookup(el));
					formatData.BeginArrayItem(arrayIndexStr);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityAmrCob ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityAmrCob ie)
		{
			return "BlockQualityAmrCob";
		}
	} //< BlockQualityAmrCob
} //< Namespace
