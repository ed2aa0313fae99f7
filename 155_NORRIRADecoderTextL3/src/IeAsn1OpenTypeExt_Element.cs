using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAsn1OpenTypeExt_Element
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAsn1OpenTypeExt_Element ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("bOpt", ie.bOpt);
			if (ie.OptionalopenType != null)
			{
				formatData.BeginIE("openType", IeAsn1OpenType.GetValueText(ie.OptionalopenType));
				IeAsn1OpenType.FormatIE(ie.OptionalopenType, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAsn1OpenTypeExt_Element ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAsn1OpenTypeExt_Element ie)
		{
			return "Asn1OpenTypeExt_Element";
		}
	}
}
