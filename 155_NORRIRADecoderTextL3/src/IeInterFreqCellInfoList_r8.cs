using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using Tables = NORRIRA.Decoder.Text.SharedUtility.Tables;
using IdentityConstants = NORRIRA.IdentityRepository.Identities.IdentityConstants;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterFreqCellInfoList_r8
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoList_r8 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

			if (ie.OptionalremovedInterFreqCellList != null)
			{
				formatData.BeginIE ("removedInterFreqCellList", NORRIRA.Decoder.Text.L3.IeRemovedInterFreqCellList.GetValueText (ie.OptionalremovedInterFreqCellList));
				NORRIRA.Decoder.Text.L3.IeRemovedInterFreqCellList.FormatIE (ie.OptionalremovedInterFreqCellList, formatData, context);
				formatData.EndIE ();
			}
			
			if (ie.OptionalnewInterFreqCellList != null)
			{
				formatData.BeginIE ("newInterFreqCellList", NORRIRA.Decoder.Text.L3.IeNewInterFreqCellList_r8.GetValueText (ie.OptionalnewInterFreqCellList));
				NORRIRA.Decoder.Text.L3.IeNewInterFreqCellList_r8.FormatIE (ie.OptionalnewInterFreqCellList, formatData, context);
				formatData.EndIE ();
			}
			
			if (ie.OptionalcellsForInterFreqMeasList != null)
			{
				formatData.BeginIE ("cellsForInterFreqMeasList", NORRIRA.Decoder.Text.L3.IeCellsForInterFreqMeasList.GetValueText (ie.OptionalcellsForInterFreqMeasList));
				NORRIRA.Decoder.Text.L3.IeCellsForInterFreqMeasList.FormatIE (ie.OptionalcellsForInterFreqMeasList, formatData, context);
				formatData.EndIE ();
			}

			
		}
		
		public static string GetValueText (this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoList_r8 ie)
		{
			return string.Empty;
		}
		
		public static string GetName (this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoList_r8 ie)
		{
			return "InterFreqCellInfoList_r8";
		}
		
	}
	
}
