using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages;
using T = global::NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3 {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeE_HICH_Information_For_SPS_TDD128
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_For_SPS_TDD128 ie, FormatData formatData, TextDecoderContext context)
	{
		var buffer = string.Empty;

		if (ie._choice_2 == 0)
		{
			buffer = "implicit";
		}
		else
		if (ie._choice_2 == 1)
		{
			buffer = "explicit";
		}
		else
		{
			buffer = "ERROR Unknown choice";
		}
		formatData.AddField("configurationmode", buffer);

		if (ie.Optionalimplicit_ != null && ie.Optionalimplicit_.Optionalei != null)
		{
			formatData.AddField("ei", ie.Optionalimplicit_.Optionalei);
		}

		if (ie.Optionalexplicit_kwd != null)
		{
			formatData.BeginIE("timeslotNumber", NORRIRA.Decoder.Text.L3.IeTimeslotNumber_LCR_r4.GetValueText(ie.Optionalexplicit_kwd.timeslotNumber));
			NORRIRA.Decoder.Text.L3.IeTimeslotNumber_LCR_r4.FormatIE(ie.Optionalexplicit_kwd.timeslotNumber, formatData, context);
			formatData.EndIE();

			var buffer2 = string.Empty;
			buffer2 = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.Optionalexplicit_kwd.channelisation_Code));
			formatData.AddField("channelisation-Code", buffer2);

			var buffer3 = string.Empty;
			if (ie.Optionalexplicit_kwd._choice_4 == 0)
			{
				buffer3 = "defaultMidamble";
			}
			else
			if (ie.Optionalexplicit_kwd._choice_4 == 1)
			{
				buffer3 = "ueSpecificMidamble";
			}
			else
			{
				buffer3 = "ERROR Unknown choice";
			}
			formatData.AddField("midambleAllocationMode", buffer3);

			var idefaultMidamble = ie.Optionalexplicit_kwd.OptionaldefaultMidamble;

			if (ie.Optionalexplicit_kwd.OptionalueSpecificMidamble != null)
			{
				formatData.AddField("ueSpecificMidamble", ie.Optionalexplicit_kwd.OptionalueSpecificMidamble);
			}

			formatData.AddField("midambleConfiguration", ie.Optionalexplicit_kwd.midambleConfiguration);
		}

		formatData.AddField("signatureSequenceGroupIndex", ie.signatureSequenceGroupIndex);
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_For_SPS_TDD128 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_For_SPS_TDD128 ie)
	{
		return "E_HICH_Information_For_SPS_TDD128";
	}
}
}
