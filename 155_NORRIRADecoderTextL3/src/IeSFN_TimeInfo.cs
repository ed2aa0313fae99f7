using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  Contains the activation time SFN and the duration of the physical channel.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeSFN_TimeInfo
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSFN_TimeInfo ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.AddField("activationTimeSFN", ie.activationTimeSFN);
		formatData.BeginIE("physChDuration", IeDurationTimeInfo.GetValueText(ie.physChDuration));
		ie.physChDuration.FormatIE(formatData, context);
		formatData.EndIE();
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSFN_TimeInfo ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSFN_TimeInfo ie)
	{
		return "SFN_TimeInfo";
	}
}

} // NORRIRA.Decoder.Text.L3
