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
	public static class IeBlockQualityAmrBtob
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityAmrBtob ie, FormatData formatData, TextDecoderContext context)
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
					if((null != ie.OptionalHR_INFO_AVAIL) &&
					   (null != ie.OptionalHR_INFO_AVAIL.OptionalFR))
					{
						arrayIndexStr = string.Format("{0} ({1})", el, AmrBlockTypeIndicationFrTable.Lookup(el));
					}
					else if((null != ie.OptionalHR_INFO_AVAIL) &&
						 (null != ie.OptionalHR_INFO_AVAIL.OptionalHR))
					{
						arrayIndexStr = string.Format("{0} ({1})", el, AmrBlockTypeIndicationHrTable.Lookup(el));
					}
					else if(null != ie.OptionalHR_INFO_AVAIL)
					{
						arrayIndexStr = string.Format("{0} (Reserved)", el);
					}

  					formatData.BeginArrayItem(arrayIndexStr);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityAmrBtob ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityAmrBtob ie)
		{
			return "BlockQualityAmrBtob";
		}
	} //< BlockQualityAmrBtob
} //< Namespace
