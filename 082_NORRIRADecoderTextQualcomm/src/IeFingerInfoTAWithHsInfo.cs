using System;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFingerInfoTAWithHsInfo
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.Qualcomm.IeFingerInfoTAWithHsInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("FingId", ie.FingId);
			formatData.AddField("LockStatus", String.Format("{0} - {1}",ie.LockStatus,NORRIRA.Decoder.Text.Qualcomm.Tables.LockStatus_tableTable.Lookup(ie.LockStatus)));
			if (ie.TpcIdx != 255)
			{
			    formatData.AddField("TpcIdx", String.Format("{0}", ie.TpcIdx));
			}
			else
			{
			    formatData.AddField("TpcIdx", "255 - Path not assigned to Tpc");
			}
			
			formatData.AddField("FingPos", ie.FingPos);
			formatData.AddField("HsReferenceFinger", ie.HsReferenceFinger);
			formatData.AddField("HsEnable", ie.HsEnable);
			formatData.AddField("HsCellIndex", ie.HsCellIndex);
			if (ie.FingState == 1)
			{
			    formatData.AddField("FingState", "1 - Assigned");
			}
			else
			{
			    formatData.AddField("FingState", "0 - Released");
			}
			
			if (ie.FingAssignState == 1)
			{
			    formatData.AddField("FingAssignState", "1 - SC or MC Channel");
			}
			else
			{
			    formatData.AddField("FingAssignState", "0 - SC Channel");
			}
			
			string fingChip_DivText = String.Empty;
			if (1 == ie.FingChip_Div)
			{
			    fingChip_DivText = "1 - Fixed to Diversity Antenna";
			}
			else
			    if (0 == ie.FingChip_Div)
			{
			    fingChip_DivText = "0 - Fixed to Primary Antenna";
			}
			else
			{
			    fingChip_DivText = "Invalid";
			}
			
			formatData.AddField("FingChip_Div", fingChip_DivText);
			formatData.BeginIE( "ChipEnergy", IeQualcommFingerChipEnergy.GetValueText( ie.chipEnergy ) );
			IeQualcommFingerChipEnergy.FormatIE( ie.chipEnergy, formatData, context);
			formatData.EndIE();
			formatData.BeginIE( "ChipEnergy_Div", IeQualcommFingerChipEnergy.GetValueText( ie.chipEnergy_Div ) );
			IeQualcommFingerChipEnergy.FormatIE( ie.chipEnergy_Div, formatData, context);
			formatData.EndIE();
			formatData.AddField("PrimScCode_Idx", ie.PrimScCode_Idx);
			formatData.AddField("ChipChanCode", ie.ChipChanCode);
		}
		
		public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeFingerInfoTAWithHsInfo ie)
		{
			return String.Empty;
		}
		
		public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeFingerInfoTAWithHsInfo ie)
		{
			return "IeFingerInfoTAWithHsInfo";
		}
	}
}
