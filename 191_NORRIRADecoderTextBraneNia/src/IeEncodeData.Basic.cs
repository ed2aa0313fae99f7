using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEncodeData
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeEncodeData ie, FormatData formatData, TextDecoderContext context)
		{
			string hexString = string.Empty;
			if (ie.data != null)
			{
				formatData.BeginArray("data", string.Empty);
				foreach (ushort i in ie.data)
				{
					hexString = string.Concat(string.Format("{0:X2}",i), string.Format("({0})",i));
					formatData.BeginArrayItem(hexString);
					formatData.EndArrayItem();
				}
				
				formatData.EndArray();
			}
            return;
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeEncodeData ie)
		{
            return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeEncodeData ie)
		{
		    return @"encodedData";
		}
		
	}
}
