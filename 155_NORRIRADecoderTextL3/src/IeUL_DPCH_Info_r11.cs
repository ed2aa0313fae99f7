using System;
using System.Collections.Generic;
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
	/// Text decoder IE object for IE type UL_DPCH_Info_r11.
	/// Shortened: UL-DPCH-Info-r11.
	/// DecoderMessages3GPP Release code: 11.
	/// Version: 1.
	///</summary>
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_DPCH_Info_r11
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_Info_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			string fieldValue = string.Empty;
			//Optionally-present IE
		
			if (ie.Optionalul_DPCH_PowerControlInfo != null)
			{
				formatData.BeginIE("ul-DPCH-PowerControlInfo", IeUL_DPCH_PowerControlInfo_r11.GetValueText(ie.Optionalul_DPCH_PowerControlInfo));
				IeUL_DPCH_PowerControlInfo_r11.FormatIE(ie.Optionalul_DPCH_PowerControlInfo, formatData, context);
				formatData.EndIE();
			
			}
			//Choice Extension Marker
			
			//Choice
			if (ie._choice_2 == 0)
			{
			   fieldValue = "fdd";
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
		
			if (ie.Optionalfdd != null)
			{
			
				fieldValue = string.Empty;
				fieldValue = string.Format("{0}", ScramblingCodeTypeTable.Lookup(ie.Optionalfdd.scramblingCodeType));
				formatData.AddField("scramblingCodeType", fieldValue);
				formatData.BeginIE("scramblingCode", IeUL_ScramblingCode.GetValueText(ie.Optionalfdd.scramblingCode));
				IeUL_ScramblingCode.FormatIE(ie.Optionalfdd.scramblingCode, formatData, context);
				formatData.EndIE();
				//Choice Extension Marker
				
				//Choice
				if (ie.Optionalfdd._choice_4 == 0)
				{
				   fieldValue = "present";
				}
				else if (ie.Optionalfdd._choice_4 == 1)
				{
				   fieldValue = "notPresent";
				}
				else
				{
				   fieldValue = "ERROR Unknown choice";
				}
				formatData.AddField("dpdchPresence", fieldValue);
			
				if (ie.Optionalfdd.Optionalpresent != null)
				{
					if (ie.Optionalfdd.Optionalpresent.OptionalnumberOfDPDCH != null)
					{
						formatData.BeginIE("numberOfDPDCH", IeNumberOfDPDCH.GetValueText(ie.Optionalfdd.Optionalpresent.OptionalnumberOfDPDCH));
						IeNumberOfDPDCH.FormatIE(ie.Optionalfdd.Optionalpresent.OptionalnumberOfDPDCH, formatData, context);
						formatData.EndIE();
					}
					//IE spreadingFactor
					fieldValue = string.Empty;
					fieldValue = string.Format("{0}", SpreadingFactorTable.Lookup(ie.Optionalfdd.Optionalpresent.spreadingFactor));
					formatData.AddField("spreadingFactor", fieldValue);
					//Boolean tfci_Existence
					fieldValue = string.Empty;
					if (ie.Optionalfdd.Optionalpresent.tfci_Existence == 0)
					{
						fieldValue = "False";
					}
				   	else
				   	{
						fieldValue = "True";
				   	}
					formatData.AddField("tfci-Existence", fieldValue);
					if (ie.Optionalfdd.Optionalpresent.OptionalnumberOfFBI_Bits != null)
					{
						formatData.BeginIE("numberOfFBI-Bits", IeNumberOfFBI_Bits.GetValueText(ie.Optionalfdd.Optionalpresent.OptionalnumberOfFBI_Bits));
						IeNumberOfFBI_Bits.FormatIE(ie.Optionalfdd.Optionalpresent.OptionalnumberOfFBI_Bits, formatData, context);
						formatData.EndIE();
					}
					if (ie.Optionalfdd.Optionalpresent.OptionalnumberOfTPC_Bits != null)
					{
						fieldValue = string.Empty;
						fieldValue = string.Format("{0}", NumberOfTPC_BitsTable.Lookup(ie.Optionalfdd.Optionalpresent.OptionalnumberOfTPC_Bits.GetValueOrDefault()));
						formatData.AddField("numberOfTPC-Bits", fieldValue);
					}
					//Enumeral puncturingLimit
					fieldValue = string.Empty;
					fieldValue = string.Format("{0}", PuncturingLimitTable.Lookup(ie.Optionalfdd.Optionalpresent.puncturingLimit));
					formatData.AddField("puncturingLimit", fieldValue);
				}
				if (ie.Optionalfdd.OptionalnotPresent != null)
				{
					//Boolean tfci_Existence
					fieldValue = string.Empty;
					if (ie.Optionalfdd.OptionalnotPresent.tfci_Existence == 0)
					{
						fieldValue = "False";
					}
				   	else
				   	{
						fieldValue = "True";
				   	}
					formatData.AddField("tfci-Existence", fieldValue);
					if (ie.Optionalfdd.OptionalnotPresent.OptionalnumberOfFBI_Bits != null)
					{
						formatData.BeginIE("numberOfFBI-Bits", IeNumberOfFBI_Bits.GetValueText(ie.Optionalfdd.OptionalnotPresent.OptionalnumberOfFBI_Bits));
						IeNumberOfFBI_Bits.FormatIE(ie.Optionalfdd.OptionalnotPresent.OptionalnumberOfFBI_Bits, formatData, context);
						formatData.EndIE();
					}
					if (ie.Optionalfdd.OptionalnotPresent.OptionalnumberOfTPC_Bits != null)
					{
						fieldValue = string.Empty;
						fieldValue = string.Format("{0}", NumberOfTPC_BitsTable.Lookup(ie.Optionalfdd.OptionalnotPresent.OptionalnumberOfTPC_Bits.GetValueOrDefault()));
						formatData.AddField("numberOfTPC-Bits", fieldValue);
					}
				}
			}
		
			if (ie.Optionaltdd != null)
			{
				if (ie.Optionaltdd.Optionalul_TimingAdvance != null)
				{
					formatData.BeginIE("ul-TimingAdvance", IeUL_TimingAdvanceControl_r7.GetValueText(ie.Optionaltdd.Optionalul_TimingAdvance));
					IeUL_TimingAdvanceControl_r7.FormatIE(ie.Optionaltdd.Optionalul_TimingAdvance, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionaltdd.Optionalul_CCTrCHList != null)
				{
					formatData.BeginIE("ul-CCTrCHList", IeUL_CCTrCHList_r7.GetValueText(ie.Optionaltdd.Optionalul_CCTrCHList));
					IeUL_CCTrCHList_r7.FormatIE(ie.Optionaltdd.Optionalul_CCTrCHList, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionaltdd.Optionalul_CCTrCHListToRemove != null)
				{
					formatData.BeginIE("ul-CCTrCHListToRemove", IeUL_CCTrCHListToRemove.GetValueText(ie.Optionaltdd.Optionalul_CCTrCHListToRemove));
					IeUL_CCTrCHListToRemove.FormatIE(ie.Optionaltdd.Optionalul_CCTrCHListToRemove, formatData, context);
					formatData.EndIE();
				}
			//Sequence Optionaltdd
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
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_Info_r11 ie)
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
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_Info_r11 ie)
		{
			return "UL_DPCH_Info_r11";
		}
	}
}
