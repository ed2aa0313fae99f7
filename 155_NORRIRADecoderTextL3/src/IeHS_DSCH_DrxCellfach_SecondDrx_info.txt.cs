using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHS_DSCH_DrxCellfach_SecondDrx_info
	{

		/// <summary>
		/// Outputs the fields and values of IeHS_DSCH_DrxCellfach_SecondDrx_info to the specified field collection.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_DrxCellfach_SecondDrx_info ie, FormatData formatData, TextDecoderContext context)
		{
			//Table based enumeration second not nullable
			//hs-dsch-SecondDrx-CycleFach
			{
				string val = string.Empty;
				
				val = string.Format("{0}", HS_DSCH_SecondDrx_CycleFachTable.Lookup(ie.hs_dsch_SecondDrx_CycleFach));
				formatData.AddField("hs-dsch-SecondDrx-CycleFach", val);
			}
			
			//Choice based on HS_DSCH_DrxCellfach_SecondDrx_info_DrxLevel
			//Output CHOICE field
			{
				string val = string.Empty;
				if (ie._choice_2 == 0) { val = @"one-level-DRX"; }
					else if (ie._choice_2 == 1) { val = @"two-level-DRX"; }
					else { val = "ERROR Unknown choice"; }
				formatData.AddField("drx-level", val);
			}
			
			if (ie.Optionalone_level_DRX != null)
			{
									//Optional table based enumeration second nullable
				//Versions are specified vs Rel4, always present if true
				//hs-dsch-Second-Rx-BurstFach
				if (ie.Optionalone_level_DRX.Optionalhs_dsch_Second_Rx_BurstFach.HasValue)
				{
					string val = string.Empty;
					
					val = string.Format("{0}", HS_DSCH_Second_Rx_BurstFachTable.Lookup(ie.Optionalone_level_DRX.Optionalhs_dsch_Second_Rx_BurstFach.Value));
					formatData.AddField("hs-dsch-Second-Rx-BurstFach", val);
				}
				
				//Optional table based enumeration second nullable
				//Versions are specified vs Rel4, always present if true
				//t329
				if (ie.Optionalone_level_DRX.Optionalt329.HasValue)
				{
					string val = string.Empty;
					
					val = string.Format("{0}", T_329Table.Lookup(ie.Optionalone_level_DRX.Optionalt329.Value));
					formatData.AddField("t329", val);
				}

			}
			
			if (ie.Optionaltwo_level_DRX != null)
			{
									//Optional table based enumeration second nullable
				//Versions are specified vs Rel4, always present if true
				//t328
				if (ie.Optionaltwo_level_DRX.Optionalt328.HasValue)
				{
					string val = string.Empty;
					
					val = string.Format("{0}", T_328Table.Lookup(ie.Optionaltwo_level_DRX.Optionalt328.Value));
					formatData.AddField("t328", val);
				}
				
				//Optional table based enumeration second nullable
				//Versions are specified vs Rel4, always present if true
				//hs-dsch-First-Rx-BurstFach
				if (ie.Optionaltwo_level_DRX.Optionalhs_dsch_First_Rx_BurstFach.HasValue)
				{
					string val = string.Empty;
					
					val = string.Format("{0}", HS_DSCH_First_Rx_BurstFachTable.Lookup(ie.Optionaltwo_level_DRX.Optionalhs_dsch_First_Rx_BurstFach.Value));
					formatData.AddField("hs-dsch-First-Rx-BurstFach", val);
				}
				
				//Optional table based enumeration second nullable
				//Versions are specified vs Rel4, always present if true
				//hs-dsch-First-Drx-CycleFach
				if (ie.Optionaltwo_level_DRX.Optionalhs_dsch_First_Drx_CycleFach.HasValue)
				{
					string val = string.Empty;
					
					val = string.Format("{0}", HS_DSCH_First_Drx_CycleFachTable.Lookup(ie.Optionaltwo_level_DRX.Optionalhs_dsch_First_Drx_CycleFach.Value));
					formatData.AddField("hs-dsch-First-Drx-CycleFach", val);
				}
				
				//Optional table based enumeration second nullable
				//Versions are specified vs Rel4, always present if true
				//hs-dsch-Second-Rx-BurstFach
				if (ie.Optionaltwo_level_DRX.Optionalhs_dsch_Second_Rx_BurstFach.HasValue)
				{
					string val = string.Empty;
					
					val = string.Format("{0}", HS_DSCH_Second_Rx_BurstFachTable.Lookup(ie.Optionaltwo_level_DRX.Optionalhs_dsch_Second_Rx_BurstFach.Value));
					formatData.AddField("hs-dsch-Second-Rx-BurstFach", val);
				}
				
				//Optional table based enumeration second nullable
				//Versions are specified vs Rel4, always present if true
				//t329
				if (ie.Optionaltwo_level_DRX.Optionalt329.HasValue)
				{
					string val = string.Empty;
					
					val = string.Format("{0}", T_329Table.Lookup(ie.Optionaltwo_level_DRX.Optionalt329.Value));
					formatData.AddField("t329", val);
				}

			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_DrxCellfach_SecondDrx_info ie)
		{
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_DrxCellfach_SecondDrx_info ie)
		{
			return "HS_DSCH_DrxCellfach_SecondDrx_info";
		}
	}
}
