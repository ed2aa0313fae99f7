using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeVoiceData
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeVoiceData ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalExtension != null)
			{
				formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeVoiceDataExtension.GetName(ie.OptionalExtension), NORRIRA.Decoder.Text.BraneNia.IeVoiceDataExtension.GetValueText(ie.OptionalExtension));
				NORRIRA.Decoder.Text.BraneNia.IeVoiceDataExtension.FormatIE(ie.OptionalExtension,formatData,context);
				formatData.EndIE();
			}
			string hexString = string.Empty;
			if (ie.data != null)
			{
				formatData.BeginArray("data", string.Empty);
				foreach (short item in ie.data)
				{				
					hexString = string.Concat(string.Format("{0:X2}",item), string.Format("({0})",item));
					formatData.BeginArrayItem(hexString);
					formatData.EndArrayItem();
				}
				
				formatData.EndArray();
			}
            return;
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeVoiceData ie)
		{
            return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeVoiceData ie)
		{
		    return @"data";
		}
		
	}
}
