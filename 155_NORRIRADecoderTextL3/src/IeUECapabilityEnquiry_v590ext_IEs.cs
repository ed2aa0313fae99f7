using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;

// Generated source for type UECapabilityEnquiry.v590ext_IEs
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUECapabilityEnquiry_v590ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityEnquiry_v590ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			var text = string.Empty;
			text = string.Format("{0}", SystemSpecificCapUpdateReq_v590extTable.Lookup(ie.systemSpecificCapUpdateReq));
			formatData.AddField("systemSpecificCapUpdateReq", text);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUECapabilityEnquiry_v590ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUECapabilityEnquiry_v590ext_IEs ie)
		{
			return "UECapabilityEnquiry_v590ext_IEs";
		}
	}
}
