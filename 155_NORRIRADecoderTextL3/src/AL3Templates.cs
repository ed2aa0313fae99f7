using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType6
	{
		public static void FormatIE(this Messages.L3.IeSysInfoType6 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("pich-PowerOffset", IePICH_PowerOffset.GetValueText(ie.pich_PowerOffset));
			IePICH_PowerOffset.FormatIE(ie.pich_PowerOffset, formatData, context);
			formatData.EndIE();
			string tmpVar = string.Empty;
			if (ie._choice_2 ==0)
			{
				tmpVar = "fdd";
			}
			else if (ie._choice_2 == 1)
			{
				tmpVar = "tdd";
			}
			else
				tmpVar = "ERROR Unknown choice";
			formatData.AddField("modeSpecificInfo", tmpVar);
			if (ie.Optionalfdd != null)
			{
				formatData.BeginIE("aich-PowerOffset", IeAICH_PowerOffset.GetValueText(ie.Optionalfdd.aich_PowerOffset));
				IeAICH_PowerOffset.FormatIE(ie.Optionalfdd.aich_PowerOffset, formatData, context);
				formatData.EndIE();
				if (ie.Optionalfdd.Optionaldummy != null)
				{
					formatData.BeginIE("dummy", IeCSICH_PowerOffset.GetValueText(ie.Optionalfdd.Optionaldummy));
					IeCSICH_PowerOffset.FormatIE(ie.Optionalfdd.Optionaldummy, formatData, context);
					formatData.EndIE();
				}
			}
			if (ie.Optionaltdd != null)
			{
				if (ie.Optionaltdd.Optionalpusch_SysInfoList_SFN != null)
				{
					formatData.BeginIE("pusch-SysInfoList-SFN", IePUSCH_SysInfoList_SFN.GetValueText(ie.Optionaltdd.Optionalpusch_SysInfoList_SFN));
					IePUSCH_SysInfoList_SFN.FormatIE(ie.Optionaltdd.Optionalpusch_SysInfoList_SFN, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionaltdd.Optionalpdsch_SysInfoList_SFN != null)
				{
					formatData.BeginIE("pdsch-SysInfoList-SFN", IePDSCH_SysInfoList_SFN.GetValueText(ie.Optionaltdd.Optionalpdsch_SysInfoList_SFN));
					IePDSCH_SysInfoList_SFN.FormatIE(ie.Optionaltdd.Optionalpdsch_SysInfoList_SFN, formatData, context);
					formatData.EndIE();
				}
				formatData.BeginIE("openLoopPowerControl-TDD", IeOpenLoopPowerControl_TDD.GetValueText(ie.Optionaltdd.openLoopPowerControl_TDD));
				IeOpenLoopPowerControl_TDD.FormatIE(ie.Optionaltdd.openLoopPowerControl_TDD, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalprimaryCCPCH_Info != null)
			{
				formatData.BeginIE("primaryCCPCH-Info", IePrimaryCCPCH_Info.GetValueText(ie.OptionalprimaryCCPCH_Info));
				IePrimaryCCPCH_Info.FormatIE(ie.OptionalprimaryCCPCH_Info, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalprach_SystemInformationList != null)
			{
				formatData.BeginIE("prach-SystemInformationList", IePRACH_SystemInformationList.GetValueText(ie.Optionalprach_SystemInformationList));
				IePRACH_SystemInformationList.FormatIE(ie.Optionalprach_SystemInformationList, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalsCCPCH_SystemInformationList != null)
			{
				formatData.BeginIE("sCCPCH-SystemInformationList", IeSCCPCH_SystemInformationList.GetValueText(ie.OptionalsCCPCH_SystemInformationList));
				IeSCCPCH_SystemInformationList.FormatIE(ie.OptionalsCCPCH_SystemInformationList, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalcbs_DRX_Level1Information != null)
			{
				formatData.BeginIE("cbs-DRX-Level1Information", IeCBS_DRX_Level1Information.GetValueText(ie.Optionalcbs_DRX_Level1Information));
				IeCBS_DRX_Level1Information.FormatIE(ie.Optionalcbs_DRX_Level1Information, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalv4b0NonCriticalExtensions != null)
			{
				if (ie.Optionalv4b0NonCriticalExtensions.OptionalsysInfoType6_v4b0ext != null)
				{
					formatData.BeginIE("sysInfoType6-v4b0ext", IeSysInfoType6_v4b0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.OptionalsysInfoType6_v4b0ext));
					IeSysInfoType6_v4b0ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.OptionalsysInfoType6_v4b0ext, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
				{
					if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.OptionalsysInfoType6_v590ext != null)
					{
						formatData.BeginIE("sysInfoType6-v590ext", IeSysInfoType6_v590ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.OptionalsysInfoType6_v590ext));
						IeSysInfoType6_v590ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.OptionalsysInfoType6_v590ext, formatData, context);
						formatData.EndIE();
					}
					if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions != null)
					{
						if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.OptionalsysInfoType6_v650ext != null)
						{
							formatData.BeginIE("sysInfoType6-v650ext", IeSysInfoType6_v650ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.OptionalsysInfoType6_v650ext));
							IeSysInfoType6_v650ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.OptionalsysInfoType6_v650ext, formatData, context);
							formatData.EndIE();
						}
						if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.Optionalv690nonCriticalExtensions != null)
						{
							formatData.BeginIE("sysInfoType6-v690ext", IeSysInfoType6_v690ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.Optionalv690nonCriticalExtensions.sysInfoType6_v690ext));
							IeSysInfoType6_v690ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.Optionalv690nonCriticalExtensions.sysInfoType6_v690ext, formatData, context);
							formatData.EndIE();
							if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.Optionalv690nonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
							{
								formatData.BeginIE("sysInfoType6-v770ext", IeSysInfoType6_v770ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.Optionalv690nonCriticalExtensions.Optionalv770NonCriticalExtensions.sysInfoType6_v770ext));
								IeSysInfoType6_v770ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.Optionalv690nonCriticalExtensions.Optionalv770NonCriticalExtensions.sysInfoType6_v770ext, formatData, context);
								formatData.EndIE();
								if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.Optionalv690nonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions != null)
								{
									formatData.BeginIE("sysInfoType6-va40ext", IeSysInfoType6_va40ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.Optionalv690nonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions.sysInfoType6_va40ext));
									IeSysInfoType6_va40ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.Optionalv690nonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions.sysInfoType6_va40ext, formatData, context);
									formatData.EndIE();
									if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.Optionalv690nonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions != null)
									{
										formatData.BeginIE("sysInfoType6-va80ext", IeSysInfoType6_va80ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.Optionalv690nonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.sysInfoType6_va80ext));
										IeSysInfoType6_va80ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650nonCriticalExtensions.Optionalv690nonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.sysInfoType6_va80ext, formatData, context);
										formatData.EndIE();
									}
								}
							}
						}
					}
				}
			}
		}
		public static string GetValueText(this Messages.L3.IeSysInfoType6 ie)
		{
			return string.Empty;
		}
		public static string GetName(this Messages.L3.IeSysInfoType6 ie)
		{
			return "SysInfoType6";
		}
	}
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_PhyChInformationList_r6
	{
		public static void FormatIE(this Messages.L3.IeMBMS_PhyChInformationList_r6 ie, FormatData formatData, TextDecoderContext context)
		{
			string tmpVar = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("MBMS-PhyChInformationList-r6", string.Empty);
				foreach (Messages.L3.IeMBMS_PhyChInformation_r6 item in ie._sequence_1)
				{
					formatData.BeginArrayItem(tmpVar);
					IeMBMS_PhyChInformation_r6.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		public static string GetValueText(this Messages.L3.IeMBMS_PhyChInformationList_r6 ie)
		{
			return string.Empty;
		}
		public static string GetName(this Messages.L3.IeMBMS_PhyChInformationList_r6 ie)
		{
			return "MBMS_PhyChInformationList_r6";
		}
	}
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType4
	{
		public static void FormatIE(this Messages.L3.IeSysInfoType4 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("cellIdentity", IeCellIdentity.GetValueText(ie.cellIdentity));
			IeCellIdentity.FormatIE(ie.cellIdentity, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("cellSelectReselectInfo", IeCellSelectReselectInfoSIB_3_4.GetValueText(ie.cellSelectReselectInfo));
			IeCellSelectReselectInfoSIB_3_4.FormatIE(ie.cellSelectReselectInfo, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("cellAccessRestriction", IeCellAccessRestriction.GetValueText(ie.cellAccessRestriction));
			IeCellAccessRestriction.FormatIE(ie.cellAccessRestriction, formatData, context);
			formatData.EndIE();
			if (ie.Optionalv4b0NonCriticalExtensions != null)
			{
				formatData.BeginIE("sysInfoType4-v4b0ext", IeSysInfoType4_v4b0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.sysInfoType4_v4b0ext));
				IeSysInfoType4_v4b0ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.sysInfoType4_v4b0ext, formatData, context);
				formatData.EndIE();
				if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension != null)
				{
					formatData.BeginIE("sysInfoType4-v590ext", IeSysInfoType4_v590ext.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.sysInfoType4_v590ext));
					IeSysInfoType4_v590ext.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.sysInfoType4_v590ext, formatData, context);
					formatData.EndIE();
					if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5b0NonCriticalExtension != null)
					{
						formatData.BeginIE("sysInfoType4-v5b0ext", IeSysInfoType4_v5b0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5b0NonCriticalExtension.sysInfoType4_v5b0ext));
						IeSysInfoType4_v5b0ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5b0NonCriticalExtension.sysInfoType4_v5b0ext, formatData, context);
						formatData.EndIE();
						if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5b0NonCriticalExtension.Optionalv5c0NonCriticalExtension != null)
						{
							formatData.BeginIE("sysInfoType4-v5c0ext", IeSysInfoType4_v5c0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5b0NonCriticalExtension.Optionalv5c0NonCriticalExtension.sysInfoType4_v5c0ext));
							IeSysInfoType4_v5c0ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5b0NonCriticalExtension.Optionalv5c0NonCriticalExtension.sysInfoType4_v5c0ext, formatData, context);
							formatData.EndIE();
						}
					}
				}
			}
		}
		public static string GetValueText(this Messages.L3.IeSysInfoType4 ie)
		{
			return string.Empty;
		}
		public static string GetName(this Messages.L3.IeSysInfoType4 ie)
		{
			return "SysInfoType4";
		}
	}
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType3
	{
		public static void FormatIE(this Messages.L3.IeSysInfoType3 ie, FormatData formatData, TextDecoderContext context)
		{
			string tmpVar = string.Empty;
			if (ie.sib4indicator == 0)
			{
				tmpVar = "False";
			}
			else
				tmpVar = "True";
			formatData.AddField("sib4indicator", tmpVar);
			formatData.BeginIE("cellIdentity", IeCellIdentity.GetValueText(ie.cellIdentity));
			IeCellIdentity.FormatIE(ie.cellIdentity, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("cellSelectReselectInfo", IeCellSelectReselectInfoSIB_3_4.GetValueText(ie.cellSelectReselectInfo));
			IeCellSelectReselectInfoSIB_3_4.FormatIE(ie.cellSelectReselectInfo, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("cellAccessRestriction", IeCellAccessRestriction.GetValueText(ie.cellAccessRestriction));
			IeCellAccessRestriction.FormatIE(ie.cellAccessRestriction, formatData, context);
			formatData.EndIE();
			if (ie.Optionalv4b0NonCriticalExtensions != null)
			{
				formatData.BeginIE("sysInfoType3-v4b0ext", IeSysInfoType3_v4b0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.sysInfoType3_v4b0ext));
				IeSysInfoType3_v4b0ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.sysInfoType3_v4b0ext, formatData, context);
				formatData.EndIE();
				if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension != null)
				{
					formatData.BeginIE("sysInfoType3-v590ext", IeSysInfoType3_v590ext.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.sysInfoType3_v590ext));
					IeSysInfoType3_v590ext.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.sysInfoType3_v590ext, formatData, context);
					formatData.EndIE();
					if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension != null)
					{
						formatData.BeginIE("sysInfoType3-v5c0ext", IeSysInfoType3_v5c0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.sysInfoType3_v5c0ext));
						IeSysInfoType3_v5c0ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.sysInfoType3_v5c0ext, formatData, context);
						formatData.EndIE();
						if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension != null)
						{
							formatData.BeginIE("sysInfoType3-v670ext", IeSysInfoType3_v670ext.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.sysInfoType3_v670ext));
							IeSysInfoType3_v670ext.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.sysInfoType3_v670ext, formatData, context);
							formatData.EndIE();
							if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension != null)
							{
								formatData.BeginIE("sysInfoType3-v770ext", IeSysInfoType3_v770ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.sysInfoType3_v770ext));
								IeSysInfoType3_v770ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.sysInfoType3_v770ext, formatData, context);
								formatData.EndIE();
								if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.Optionalv830NonCriticalExtension != null)
								{
									formatData.BeginIE("sysInfoType3-v830ext", IeSysInfoType3_v830ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.Optionalv830NonCriticalExtension.sysInfoType3_v830ext));
									IeSysInfoType3_v830ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.Optionalv830NonCriticalExtension.sysInfoType3_v830ext, formatData, context);
									formatData.EndIE();
									if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.Optionalv830NonCriticalExtension.Optionalv860NonCriticalExtension != null)
									{
										formatData.BeginIE("sysInfoType3-v860ext", IeSysInfoType3_v860ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.Optionalv830NonCriticalExtension.Optionalv860NonCriticalExtension.sysInfoType3_v860ext));
										IeSysInfoType3_v860ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.Optionalv830NonCriticalExtension.Optionalv860NonCriticalExtension.sysInfoType3_v860ext, formatData, context);
										formatData.EndIE();
										if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.Optionalv830NonCriticalExtension.Optionalv860NonCriticalExtension.Optionalv870NonCriticalExtension != null)
										{
											formatData.BeginIE("sysInfoType3-v870ext", IeSysInfoType3_v870ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.Optionalv830NonCriticalExtension.Optionalv860NonCriticalExtension.Optionalv870NonCriticalExtension.sysInfoType3_v870ext));
											IeSysInfoType3_v870ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.Optionalv830NonCriticalExtension.Optionalv860NonCriticalExtension.Optionalv870NonCriticalExtension.sysInfoType3_v870ext, formatData, context);
											formatData.EndIE();
											if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.Optionalv830NonCriticalExtension.Optionalv860NonCriticalExtension.Optionalv870NonCriticalExtension.Optionalv900NonCriticalExtension != null)
											{
												formatData.BeginIE("sysInfoType3-v920ext", IeSysInfoType3_v920ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.Optionalv830NonCriticalExtension.Optionalv860NonCriticalExtension.Optionalv870NonCriticalExtension.Optionalv900NonCriticalExtension.sysInfoType3_v920ext));
												IeSysInfoType3_v920ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv5c0NoncriticalExtension.Optionalv670NonCriticalExtension.Optionalv770NonCriticalExtension.Optionalv830NonCriticalExtension.Optionalv860NonCriticalExtension.Optionalv870NonCriticalExtension.Optionalv900NonCriticalExtension.sysInfoType3_v920ext, formatData, context);
												formatData.EndIE();
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		public static string GetValueText(this Messages.L3.IeSysInfoType3 ie)
		{
			return string.Empty;
		}
		public static string GetName(this Messages.L3.IeSysInfoType3 ie)
		{
			return "SysInfoType3";
		}
	}
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType2
	{
		public static void FormatIE(this Messages.L3.IeSysInfoType2 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("ura-IdentityList", IeURA_IdentityList.GetValueText(ie.ura_IdentityList));
			IeURA_IdentityList.FormatIE(ie.ura_IdentityList, formatData, context);
			formatData.EndIE();
		}
		public static string GetValueText(this Messages.L3.IeSysInfoType2 ie)
		{
			return string.Empty;
		}
		public static string GetName(this Messages.L3.IeSysInfoType2 ie)
		{
			return "SysInfoType2";
		}
	}
}
