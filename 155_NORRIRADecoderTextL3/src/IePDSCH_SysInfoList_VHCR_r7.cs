#region Using Directives
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePDSCH_SysInfoList_VHCR_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_VHCR_r7 ie,
		                            NORRIRA.Decoder.Framework.Text.FormatData formatData,
		                            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string strPDSCH_SysInfoList_VHCR_r7 = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("PDSCH-SysInfoList-VHCR-r7", string.Empty);
				foreach (var s_1 in ie._sequence_1)
				{
					formatData.BeginArrayItem(strPDSCH_SysInfoList_VHCR_r7);
					IePDSCH_SysInfo_VHCR_r7.FormatIE(s_1, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_VHCR_r7 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_VHCR_r7 ie)
		{
			return "PDSCH_SysInfoList_VHCR_r7";
		}
	}
}
