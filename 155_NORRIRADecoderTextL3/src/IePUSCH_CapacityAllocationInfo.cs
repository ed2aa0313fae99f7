using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IePUSCH_CapacityAllocationInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCH_CapacityAllocationInfo ie,FormatData formatData,TextDecoderContext context)
		{
			string str00;
			str00 = String.Empty;
			if (ie._choice_2==0)
			{
				str00 = "pusch-AllocationPending";
			}
			else if (ie._choice_2==1)
			{
				str00 = "pusch-AllocationAssignment";
			}
			else
			{
				str00 = "ERROR Unknown choice";
			}
			formatData.AddField("pusch-Allocation", str00);
			if(ie.Optionalpusch_AllocationAssignment != null)
			{
				formatData.BeginIE("pusch-AllocationPeriodInfo", IeAllocationPeriodInfo.GetValueText(ie.Optionalpusch_AllocationAssignment.pusch_AllocationPeriodInfo));
				 IeAllocationPeriodInfo.FormatIE(ie.Optionalpusch_AllocationAssignment.pusch_AllocationPeriodInfo, formatData, context);
				formatData.EndIE();
				if(ie.Optionalpusch_AllocationAssignment.Optionalpusch_PowerControlInfo != null)
				{
					formatData.BeginIE("pusch-PowerControlInfo", IeUL_TargetSIR.GetValueText(ie.Optionalpusch_AllocationAssignment.Optionalpusch_PowerControlInfo));
					 IeUL_TargetSIR.FormatIE(ie.Optionalpusch_AllocationAssignment.Optionalpusch_PowerControlInfo, formatData, context);
					formatData.EndIE();
				}
				string str10;
				str10 = String.Empty;
				if (ie.Optionalpusch_AllocationAssignment._choice_4==0)
				{
					str10 = "old-Configuration";
				}
				else if (ie.Optionalpusch_AllocationAssignment._choice_4==1)
				{
					str10 = "new-Configuration";
				}
				else
				{
					str10 = "ERROR Unknown choice";
				}
				formatData.AddField("configuration", str10);
				if(ie.Optionalpusch_AllocationAssignment.Optionalold_Configuration != null)
				{
					if(ie.Optionalpusch_AllocationAssignment.Optionalold_Configuration.Optionaltfcs_ID != null)
					{
						formatData.BeginIE("tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionalpusch_AllocationAssignment.Optionalold_Configuration.Optionaltfcs_ID));
						 IeTFCS_IdentityPlain.FormatIE(ie.Optionalpusch_AllocationAssignment.Optionalold_Configuration.Optionaltfcs_ID, formatData, context);
						formatData.EndIE();
					}
					formatData.BeginIE("pusch-Identity", IePUSCH_Identity.GetValueText(ie.Optionalpusch_AllocationAssignment.Optionalold_Configuration.pusch_Identity));
					 IePUSCH_Identity.FormatIE(ie.Optionalpusch_AllocationAssignment.Optionalold_Configuration.pusch_Identity, formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalpusch_AllocationAssignment.Optionalnew_Configuration != null)
				{
					formatData.BeginIE("pusch-Info", IePUSCH_Info.GetValueText(ie.Optionalpusch_AllocationAssignment.Optionalnew_Configuration.pusch_Info));
					 IePUSCH_Info.FormatIE(ie.Optionalpusch_AllocationAssignment.Optionalnew_Configuration.pusch_Info, formatData, context);
					formatData.EndIE();
					if(ie.Optionalpusch_AllocationAssignment.Optionalnew_Configuration.Optionalpusch_Identity != null)
					{
						formatData.BeginIE("pusch-Identity", IePUSCH_Identity.GetValueText(ie.Optionalpusch_AllocationAssignment.Optionalnew_Configuration.Optionalpusch_Identity));
						 IePUSCH_Identity.FormatIE(ie.Optionalpusch_AllocationAssignment.Optionalnew_Configuration.Optionalpusch_Identity, formatData, context);
						formatData.EndIE();
					}
				}
			}
		}
		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCH_CapacityAllocationInfo ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IePUSCH_CapacityAllocationInfo ie)
		{
			return "PUSCH_CapacityAllocationInfo";
		}
	}
}
