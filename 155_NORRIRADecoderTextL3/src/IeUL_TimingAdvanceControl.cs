using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages;
using T = global::NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3 {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeUL_TimingAdvanceControl
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUL_TimingAdvanceControl ie, FormatData formatData, TextDecoderContext context)
	{
		var buffer = string.Empty;

		if (ie._choice_2 == 0)
		{
			buffer = "disabled";
		}
		else
		if (ie._choice_2 == 1)
		{
			buffer = "enabled";
		}
		else
		{
			buffer = "ERROR Unknown choice";
		}
		formatData.AddField("UL-TimingAdvanceControl", buffer);

		var idisabled = ie.Optionaldisabled;

		if (ie.Optionalenabled != null)
		{
			if (ie.Optionalenabled.Optionalul_TimingAdvance != null)
			{
				formatData.BeginIE("ul-TimingAdvance", NORRIRA.Decoder.Text.L3.IeUL_TimingAdvance.GetValueText(ie.Optionalenabled.Optionalul_TimingAdvance));
				NORRIRA.Decoder.Text.L3.IeUL_TimingAdvance.FormatIE(ie.Optionalenabled.Optionalul_TimingAdvance, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalenabled.OptionalactivationTime != null)
			{
				formatData.BeginIE("activationTime", NORRIRA.Decoder.Text.L3.IeActivationTime.GetValueText(ie.Optionalenabled.OptionalactivationTime));
				NORRIRA.Decoder.Text.L3.IeActivationTime.FormatIE(ie.Optionalenabled.OptionalactivationTime, formatData, context);
				formatData.EndIE();
			}
		}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUL_TimingAdvanceControl ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUL_TimingAdvanceControl ie)
	{
		return "UL_TimingAdvanceControl";
	}
}
}
