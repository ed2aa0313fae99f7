using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	static public class IeQualcommGuti
	{
		static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGuti ie, FormatData formatData, TextDecoderContext context)
		{
			NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(ie.Plmn, formatData, context);
			formatData.AddField("mme-group-id", ie.MmeGroupId);
			formatData.AddField("mme-code", ie.MmeCode);
			formatData.AddField("m-tmsi", ie.Mtmsi);
		}

		static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGuti ie)
		{
			return string.Empty;
		}

		static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGuti ie)
		{
			return "MessageBlock";
		}
	}
}
