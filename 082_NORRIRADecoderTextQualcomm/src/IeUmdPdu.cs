using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	static public class IeUmdPdu
	{
		static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeUmdPdu ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalFIVE_BIT_SN != null)
			{
				formatData.AddField("FI", ie.OptionalFIVE_BIT_SN.FI);
				formatData.AddField("E", ie.OptionalFIVE_BIT_SN.E);
				formatData.AddField("SN", ie.OptionalFIVE_BIT_SN.SN);
			}
			if (ie.OptionalTEN_BIT_SN != null)
			{
				formatData.AddField("R", ie.OptionalTEN_BIT_SN.R);
				formatData.AddField("FI", ie.OptionalTEN_BIT_SN.FI);
				formatData.AddField("E", ie.OptionalTEN_BIT_SN.E);
				formatData.AddField("SN", ie.OptionalTEN_BIT_SN.SN);
			}
			if (ie.Optionalextensions != null)
			{
				formatData.BeginIE(IeRlcHeaderExtensions.GetName(ie.Optionalextensions), IeRlcHeaderExtensions.GetValueText(ie.Optionalextensions));
				IeRlcHeaderExtensions.FormatIE(ie.Optionalextensions, formatData, context);
				formatData.EndIE();
			}
		}

		static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeUmdPdu ie)
		{
			return string.Empty;
		}

		static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeUmdPdu ie)
		{
			return "UMD-PDU";
		}
	}
}
