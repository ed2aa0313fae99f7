using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  Contains information about the release indicator.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeGroupReleaseInformation
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGroupReleaseInformation ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.BeginIE("uRNTI-Group", IeU_RNTI_Group.GetValueText(ie.uRNTI_Group));
		ie.uRNTI_Group.FormatIE(formatData, context);
		formatData.EndIE();
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGroupReleaseInformation ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGroupReleaseInformation ie)
	{
		return "GroupReleaseInformation";
	}
}

} // NORRIRA.Decoder.Text.L3
