using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType5_v590ext_IEs
	{
#region Methods - Public

		/// <summary>
		/// Write the text for this IE.
		/// </summary>
		/// <param name="formatData">The <see cref="FormatData"/> where the formatted data is stored.</param>
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v590ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalhcr_r5_SpecificInfo != null) {
				if (ie.Optionalhcr_r5_SpecificInfo.Optionalpusch_SysInfoList_SFN != null) {
					formatData.BeginIE("pusch-SysInfoList-SFN", IePUSCH_SysInfoList_SFN_HCR_r5.GetValueText(ie.Optionalhcr_r5_SpecificInfo.Optionalpusch_SysInfoList_SFN));
					IePUSCH_SysInfoList_SFN_HCR_r5.FormatIE (ie.Optionalhcr_r5_SpecificInfo.Optionalpusch_SysInfoList_SFN, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionalhcr_r5_SpecificInfo.Optionalpdsch_SysInfoList_SFN != null) {
					formatData.BeginIE("pdsch-SysInfoList-SFN", IePDSCH_SysInfoList_SFN_HCR_r5.GetValueText(ie.Optionalhcr_r5_SpecificInfo.Optionalpdsch_SysInfoList_SFN));
					IePDSCH_SysInfoList_SFN_HCR_r5.FormatIE (ie.Optionalhcr_r5_SpecificInfo.Optionalpdsch_SysInfoList_SFN, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v590ext_IEs ie)
		{
			string text = string.Empty;
			return text;
			
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v590ext_IEs ie)
		{
			return "SysInfoType5_v590ext_IEs";
		}
		
#endregion Methods - Public
	}
}
