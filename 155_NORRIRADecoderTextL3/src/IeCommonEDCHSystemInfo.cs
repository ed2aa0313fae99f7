using System;
using System.Linq;
using System.Text;


using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
	///<summary>
	/// Text decoder IE object for IE type CommonEDCHSystemInfo.
	/// Shortened: CommonEDCHSystemInfo.
	/// DecoderMessages3GPP Release code: 8.
	/// Version: 2.
	///</summary>
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCommonEDCHSystemInfo
	{
		///<summary>
		/// The function that formats the IE message.
		/// First the method starts an IE container. Then the method calls
		/// AddField and BeginIE to add IE fields and child IEs
		/// 	to the container.
		/// Make sure that all the contained IE fields have corresponding getter methods
		/// 	in the DataObjectVisitor.
		/// Finally the method ends the IE container.
		/// Sample code:
		/// <code>
		/// formatData.BeginIE("GSM RSSI");
		/// string rssiText = getString(".8.*.G_GSMRSSI");
		/// formatData.AddField("GMRSSI", rssiText);
		/// formatData.EndIE();
		/// </code>
		///All the above code is emitted by the Message Template Generator
		/// with the default message template files.
		///</summary>
		///<param name="ie">
		/// The IE object to be formatted.
		///</param>
		///<param name="formatData">
		/// Provides methods to get information from the message string and
		/// buffers to store the formatted output.
		///</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommonEDCHSystemInfo ie, FormatData formatData, TextDecoderContext context)
		{
			string fieldValue = string.Empty;
		
			if (ie.Optionalul_InterferenceForCommonEDCH != null)
			{
				formatData.BeginIE("ul-InterferenceForCommonEDCH", IeUL_Interference.GetValueText(ie.Optionalul_InterferenceForCommonEDCH));
				IeUL_Interference.FormatIE(ie.Optionalul_InterferenceForCommonEDCH, formatData, context);
				formatData.EndIE();
			}
		
			{
				formatData.BeginIE("common-E-DCH-MAC-d-FlowList", IeCommon_E_DCH_MAC_d_FlowList.GetValueText(ie.common_E_DCH_MAC_d_FlowList));
				IeCommon_E_DCH_MAC_d_FlowList.FormatIE(ie.common_E_DCH_MAC_d_FlowList, formatData, context);
				formatData.EndIE();
			}
		
			//Choice Extension Marker
			
			//Choice
			if (ie._choice_2 == 0)
			{
			   fieldValue = "dummy";
			}
			else if (ie._choice_2 == 1)
			{
			   fieldValue = "tdd";
			}
			else
			{
			   fieldValue = "ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificInfo", fieldValue);
		
			if (ie.Optionaltdd != null)
			{
				//Choice Extension Marker
				
				//Choice
				if (ie.Optionaltdd._choice_4 == 0)
				{
				   fieldValue = "tdd768";
				}
				else if (ie.Optionaltdd._choice_4 == 1)
				{
				   fieldValue = "tdd384";
				}
				else if (ie.Optionaltdd._choice_4 == 2)
				{
				   fieldValue = "tdd128";
				}
				else
				{
				   fieldValue = "ERROR Unknown choice";
				}
				formatData.AddField("tdd", fieldValue);
			
				if (ie.Optionaltdd.Optionaltdd128 != null)
				{
					formatData.BeginIE("e-RUCCH-Info", IeE_RUCCH_Info_TDD128.GetValueText(ie.Optionaltdd.Optionaltdd128.e_RUCCH_Info));
					IeE_RUCCH_Info_TDD128.FormatIE(ie.Optionaltdd.Optionaltdd128.e_RUCCH_Info, formatData, context);
					formatData.EndIE();
					formatData.BeginIE("e-PUCH-Info", IeE_PUCH_Info_TDD128.GetValueText(ie.Optionaltdd.Optionaltdd128.e_PUCH_Info));
					IeE_PUCH_Info_TDD128.FormatIE(ie.Optionaltdd.Optionaltdd128.e_PUCH_Info, formatData, context);
					formatData.EndIE();
					formatData.BeginIE("e-hich-Information", IeE_HICH_Information_TDD128.GetValueText(ie.Optionaltdd.Optionaltdd128.e_hich_Information));
					IeE_HICH_Information_TDD128.FormatIE(ie.Optionaltdd.Optionaltdd128.e_hich_Information, formatData, context);
					formatData.EndIE();
					formatData.BeginIE("e-agch-Information", IeE_AGCH_Information_TDD128.GetValueText(ie.Optionaltdd.Optionaltdd128.e_agch_Information));
					IeE_AGCH_Information_TDD128.FormatIE(ie.Optionaltdd.Optionaltdd128.e_agch_Information, formatData, context);
					formatData.EndIE();
					//Enumeral harq_Info
					fieldValue = string.Empty;
					if (ie.Optionaltdd.Optionaltdd128.harq_Info == 0)
					{
					   fieldValue = "rv0";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_Info == 1)
					{
					   fieldValue = "rvtable";
					}
					else
					{
					   fieldValue = "ERROR Unknown enum";
					}
					formatData.AddField("harq-Info", fieldValue);
					formatData.BeginIE("common-e-rnti-Info", IeCommon_E_RNTI_Info.GetValueText(ie.Optionaltdd.Optionaltdd128.common_e_rnti_Info));
					IeCommon_E_RNTI_Info.FormatIE(ie.Optionaltdd.Optionaltdd128.common_e_rnti_Info, formatData, context);
					formatData.EndIE();
					//IE harq_MaximumNumberOfRetransmissions
					formatData.AddField("harq-MaximumNumberOfRetransmissions", ie.Optionaltdd.Optionaltdd128.harq_MaximumNumberOfRetransmissions);
					//Enumeral harq_retransmission_timer
					fieldValue = string.Empty;
					if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 0)
					{
					   fieldValue = "ms10";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 1)
					{
					   fieldValue = "ms15";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 2)
					{
					   fieldValue = "ms20";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 3)
					{
					   fieldValue = "ms25";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 4)
					{
					   fieldValue = "ms30";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 5)
					{
					   fieldValue = "ms35";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 6)
					{
					   fieldValue = "ms40";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 7)
					{
					   fieldValue = "ms45";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 8)
					{
					   fieldValue = "ms50";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 9)
					{
					   fieldValue = "ms55";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 10)
					{
					   fieldValue = "ms60";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 11)
					{
					   fieldValue = "ms65";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 12)
					{
					   fieldValue = "ms70";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 13)
					{
					   fieldValue = "ms75";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 14)
					{
					   fieldValue = "ms80";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 15)
					{
					   fieldValue = "ms85";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 16)
					{
					   fieldValue = "ms90";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 17)
					{
					   fieldValue = "ms95";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 18)
					{
					   fieldValue = "ms100";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 19)
					{
					   fieldValue = "ms110";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 20)
					{
					   fieldValue = "ms120";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 21)
					{
					   fieldValue = "ms140";
					}
					else if (ie.Optionaltdd.Optionaltdd128.harq_retransmission_timer == 22)
					{
					   fieldValue = "ms160";
					}
					else
					{
					   fieldValue = "ERROR Unknown enum";
					}
					formatData.AddField("harq-retransmission-timer", fieldValue);
					//IE harq_power_offset
					formatData.AddField("harq-power-offset", ie.Optionaltdd.Optionaltdd128.harq_power_offset);
				//Sequence Optionaltdd128
				}
			}
		
		//Sequence 1
			
		}
		
		///<summary>
		/// The function that adds the String value associated with the
		/// IE to the formatData object.
		///</summary>
		///<param name="ie">
		/// The IE object to be formatted.
		///</param>
		///<returns>>
		/// The String value associated with the IE message.
		///</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommonEDCHSystemInfo ie)
		{
			return "";
			
		}
		
		///<summary>
		/// The function that adds the short name and value associated with the
		/// IE to the formatData object.
		///</summary>
		///<param name="ie">
		/// The IE object to be formatted.
		///</param>
		///<returns>>
		/// The abbreviation name of the IE.
		///</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommonEDCHSystemInfo ie)
		{
			return "CommonEDCHSystemInfo";
		}
	}
}
