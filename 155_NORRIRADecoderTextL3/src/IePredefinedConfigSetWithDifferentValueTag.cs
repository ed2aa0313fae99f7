using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  Contains the predefined configuration value tags with corresponding configuration 
///  identities.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IePredefinedConfigSetWithDifferentValueTag
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigSetWithDifferentValueTag ie, FormatData formatData, TextDecoderContext context)
	{
		if (ie.OptionalstartPosition != null) {
			formatData.AddField("startPosition", ie.OptionalstartPosition);
		}
		formatData.BeginIE("valueTagList", IePredefinedConfigValueTagList.GetValueText(ie.valueTagList));
		ie.valueTagList.FormatIE(formatData, context);
		formatData.EndIE();
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigSetWithDifferentValueTag ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigSetWithDifferentValueTag ie)
	{
		return "PredefinedConfigSetWithDifferentValueTag";
	}
}

} // NORRIRA.Decoder.Text.L3
