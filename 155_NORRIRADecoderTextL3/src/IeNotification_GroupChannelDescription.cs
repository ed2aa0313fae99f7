using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNotification_GroupChannelDescription
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNotification_GroupChannelDescription ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(ie.ChanDesc.GetName(), ie.ChanDesc.GetValueText());
			ie.ChanDesc.FormatIE(formatData, context);
			formatData.EndIE();
			if (ie.OptionalHOP != null)
			{
				formatData.AddField("MA_Flag", ie.OptionalHOP.MA_Flag);
				if (ie.OptionalHOP.OptionalmaAlloc != null)
				{
					formatData.BeginIE("Mobile Allocation", ie.OptionalHOP.OptionalmaAlloc.GetValueText());
					ie.OptionalHOP.OptionalmaAlloc.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalHOP.OptionalFreqList != null)
				{
					ie.OptionalHOP.OptionalFreqList.FormatIE(formatData, context);
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNotification_GroupChannelDescription ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNotification_GroupChannelDescription ie)
		{
			return "Group Channel Description";
		}
	}
}
