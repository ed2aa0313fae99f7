using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeDRB_CountMSB_InfoList
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeDRB_CountMSB_InfoList ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
	{
			string ie__sequence_1_item_ValueText = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("", string.Empty);
				foreach (var __item in ie._sequence_1)
				{
					formatData.BeginArrayItem(ie__sequence_1_item_ValueText);
					IeDRB_CountMSB_Info.FormatIE( __item, formatData, context );
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeDRB_CountMSB_InfoList ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeDRB_CountMSB_InfoList ie)
	{
		return "DRB_CountMSB_InfoList";
	}

}

}
