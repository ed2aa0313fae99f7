using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages;
using T = global::NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3 {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeDL_AddReconfTransChInformation_r11
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r11 ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.BeginIE("dl-TransportChannelType", NORRIRA.Decoder.Text.L3.IeDL_TrCH_TypeId1_r5.GetValueText(ie.dl_TransportChannelType));
		NORRIRA.Decoder.Text.L3.IeDL_TrCH_TypeId1_r5.FormatIE(ie.dl_TransportChannelType, formatData, context);
		formatData.EndIE();

		var buffer = string.Empty;
		if (ie._choice_2 == 0)
		{
			buffer = "explicit-config";
		}
		else
		if (ie._choice_2 == 1)
		{
			buffer = "sameAsULTrCH";
		}
		else
		if (ie._choice_2 == 2)
		{
			buffer = "hsdsch";
		}
		else
		{
			buffer = "ERROR Unknown choice";
		}
		formatData.AddField("tfs-SignallingMode", buffer);

		if (ie.Optionalexplicit_config != null)
		{
			formatData.BeginIE("explicit-config", NORRIRA.Decoder.Text.L3.IeTransportFormatSet.GetValueText(ie.Optionalexplicit_config));
			NORRIRA.Decoder.Text.L3.IeTransportFormatSet.FormatIE(ie.Optionalexplicit_config, formatData, context);
			formatData.EndIE();
		}

		if (ie.OptionalsameAsULTrCH != null)
		{
			formatData.BeginIE("sameAsULTrCH", NORRIRA.Decoder.Text.L3.IeUL_TransportChannelIdentity.GetValueText(ie.OptionalsameAsULTrCH));
			NORRIRA.Decoder.Text.L3.IeUL_TransportChannelIdentity.FormatIE(ie.OptionalsameAsULTrCH, formatData, context);
			formatData.EndIE();
		}

		if (ie.Optionalhsdsch != null)
		{
			formatData.BeginIE("hsdsch", NORRIRA.Decoder.Text.L3.IeHSDSCH_Info_r11.GetValueText(ie.Optionalhsdsch));
			NORRIRA.Decoder.Text.L3.IeHSDSCH_Info_r11.FormatIE(ie.Optionalhsdsch, formatData, context);
			formatData.EndIE();
		}

		if (ie.Optionaldch_QualityTarget != null)
		{
			formatData.BeginIE("dch-QualityTarget", NORRIRA.Decoder.Text.L3.IeQualityTarget.GetValueText(ie.Optionaldch_QualityTarget));
			NORRIRA.Decoder.Text.L3.IeQualityTarget.FormatIE(ie.Optionaldch_QualityTarget, formatData, context);
			formatData.EndIE();
		}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r11 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r11 ie)
	{
		return "DL_AddReconfTransChInformation_r11";
	}
}
}
