using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType5_v770ext_IEs
	{
#region Methods - Public

		/// <summary>
		/// Write the text for this IE.
		/// </summary>
		/// <param name="formatData">The <see cref="FormatData"/> where the formatted data is stored.</param>
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			// optional
			if(ie.OptionalmodeSpecificInfo != null)
			{
				string fdata=string.Empty;
				if(ie.OptionalmodeSpecificInfo._choice_2==0)
				{
					fdata="fdd";
				}
				else if(ie.OptionalmodeSpecificInfo._choice_2==1)
				{
					fdata="tdd768";
				}
				else if(ie.OptionalmodeSpecificInfo._choice_2==2)
				{
					fdata="tdd128";
				}
				else 
				{
					fdata="ERROR Unknown choice";
				}
				formatData.AddField("modeSpecificInfo", fdata);

				if(ie.OptionalmodeSpecificInfo.Optionalfdd != null)
				{
					formatData.BeginIE("hs-dsch-CommonSystemInformation", IeHS_DSCH_CommonSystemInformation.GetValueText(ie.OptionalmodeSpecificInfo.Optionalfdd.hs_dsch_CommonSystemInformation));
					
					IeHS_DSCH_CommonSystemInformation.FormatIE (ie.OptionalmodeSpecificInfo.Optionalfdd.hs_dsch_CommonSystemInformation, formatData, context);
					
					formatData.EndIE();

					if(ie.OptionalmodeSpecificInfo.Optionalfdd.Optionalhs_dsch_PagingSystemInformation != null)
					{
						formatData.BeginIE("hs-dsch-PagingSystemInformation", IeHS_DSCH_PagingSystemInformation.GetValueText(ie.OptionalmodeSpecificInfo.Optionalfdd.Optionalhs_dsch_PagingSystemInformation));
						
						IeHS_DSCH_PagingSystemInformation.FormatIE (ie.OptionalmodeSpecificInfo.Optionalfdd.Optionalhs_dsch_PagingSystemInformation, formatData, context);
						
						formatData.EndIE();
					}
				}
				if(ie.OptionalmodeSpecificInfo.Optionaltdd768 != null)
				{
					if(ie.OptionalmodeSpecificInfo.Optionaltdd768.Optionalpusch_SysInfoList_SFN != null)
					{
						formatData.BeginIE("pusch-SysInfoList-SFN", IePUSCH_SysInfoList_SFN_VHCR.GetValueText(ie.OptionalmodeSpecificInfo.Optionaltdd768.Optionalpusch_SysInfoList_SFN));
						
						IePUSCH_SysInfoList_SFN_VHCR.FormatIE (ie.OptionalmodeSpecificInfo.Optionaltdd768.Optionalpusch_SysInfoList_SFN, formatData, context);
						
						formatData.EndIE();
					}
					if(ie.OptionalmodeSpecificInfo.Optionaltdd768.Optionalpdsch_SysInfoList_SFN != null)
					{
						formatData.BeginIE("pdsch-SysInfoList-SFN", IePDSCH_SysInfoList_VHCR_r7.GetValueText(ie.OptionalmodeSpecificInfo.Optionaltdd768.Optionalpdsch_SysInfoList_SFN));
						
						IePDSCH_SysInfoList_VHCR_r7.FormatIE (ie.OptionalmodeSpecificInfo.Optionaltdd768.Optionalpdsch_SysInfoList_SFN, formatData, context);
						
						formatData.EndIE();
					}
					if(ie.OptionalmodeSpecificInfo.Optionaltdd768.Optionalprach_SystemInformationList != null)
					{
						formatData.BeginIE("prach-SystemInformationList", IePRACH_SystemInformationList_VHCR_r7.GetValueText(ie.OptionalmodeSpecificInfo.Optionaltdd768.Optionalprach_SystemInformationList));
						
						IePRACH_SystemInformationList_VHCR_r7.FormatIE (ie.OptionalmodeSpecificInfo.Optionaltdd768.Optionalprach_SystemInformationList, formatData, context);
						
						formatData.EndIE();
					}
				}
				if(ie.OptionalmodeSpecificInfo.Optionaltdd128 != null)
				{
					if(ie.OptionalmodeSpecificInfo.Optionaltdd128.Optionalprach_SystemInformationList != null)
					{
						formatData.BeginIE("prach-SystemInformationList", IePRACH_SystemInformationList_LCR_v770ext.GetValueText(ie.OptionalmodeSpecificInfo.Optionaltdd128.Optionalprach_SystemInformationList));
						
						IePRACH_SystemInformationList_LCR_v770ext.FormatIE (ie.OptionalmodeSpecificInfo.Optionaltdd128.Optionalprach_SystemInformationList, formatData, context);
						
						formatData.EndIE();
					}
				}
			}
			if(ie.Optionalsccpch_SystemInformationList != null)
			{
				formatData.BeginIE("sccpch-SystemInformationList", IeSCCPCH_SystemInformationList_HCR_VHCR_r7.GetValueText(ie.Optionalsccpch_SystemInformationList));
				
				IeSCCPCH_SystemInformationList_HCR_VHCR_r7.FormatIE (ie.Optionalsccpch_SystemInformationList, formatData, context);
				
				formatData.EndIE();
			}
			if(ie.Optionalsccpch_SystemInformation_MBMS != null)
			{
				string fdata=string.Empty;
				if(ie.Optionalsccpch_SystemInformation_MBMS._choice_4==0)
				{
					fdata="mcchOnSCCPCHusedOnlyForMBMS";
				}
				else 
				{
					fdata="ERROR Unknown choice";
				}
				formatData.AddField("sccpch-SystemInformation-MBMS", fdata);

				if(ie.Optionalsccpch_SystemInformation_MBMS.OptionalmcchOnSCCPCHusedOnlyForMBMS != null)
				{
					formatData.BeginIE("mcchOnSCCPCHusedOnlyForMBMS", IeSCCPCH_SystemInformation_MBMS_r7.GetValueText(ie.Optionalsccpch_SystemInformation_MBMS.OptionalmcchOnSCCPCHusedOnlyForMBMS));
					
					IeSCCPCH_SystemInformation_MBMS_r7.FormatIE (ie.Optionalsccpch_SystemInformation_MBMS.OptionalmcchOnSCCPCHusedOnlyForMBMS, formatData, context);
					
					formatData.EndIE();
				}
			}
			if(ie.OptionaltDD_MBSFNInformation != null)
			{
				formatData.BeginIE("tDD-MBSFNInformation", IeTDD_MBSFNInformation.GetValueText(ie.OptionaltDD_MBSFNInformation));
				
				IeTDD_MBSFNInformation.FormatIE (ie.OptionaltDD_MBSFNInformation, formatData, context);
				
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v770ext_IEs ie)
		{
			string text = string.Empty;
			return text;
			
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v770ext_IEs ie)
		{
			return "SysInfoType5_v770ext_IEs";
		}
		
#endregion Methods - Public
	}
}
