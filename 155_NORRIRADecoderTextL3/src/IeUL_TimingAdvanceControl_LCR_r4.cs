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
	/// Text decoder IE object for IE type UL_TimingAdvanceControl_LCR_r4.
	/// Shortened: UL-TimingAdvanceControl-LCR-r4.
	/// DecoderMessages3GPP Release code: 11.
	/// Version: 5.
	///</summary>
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_TimingAdvanceControl_LCR_r4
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_TimingAdvanceControl_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			string fieldValue = string.Empty;
			//Choice Extension Marker
			
			//Choice
			if (ie._choice_2 == 0)
			{
			   fieldValue = "disabled";
			}
			else if (ie._choice_2 == 1)
			{
			   fieldValue = "enabled";
			}
			else
			{
			   fieldValue = "ERROR Unknown choice";
			}
			formatData.AddField("UL-TimingAdvanceControl-LCR-r4", fieldValue);
		
			if (ie.Optionalenabled != null)
			{
				if (ie.Optionalenabled.Optionalul_SynchronisationParameters != null)
				{
					formatData.BeginIE("ul-SynchronisationParameters", IeUL_SynchronisationParameters_r4.GetValueText(ie.Optionalenabled.Optionalul_SynchronisationParameters));
					IeUL_SynchronisationParameters_r4.FormatIE(ie.Optionalenabled.Optionalul_SynchronisationParameters, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionalenabled.OptionalsynchronisationParameters != null)
				{
					formatData.BeginIE("synchronisationParameters", IeSynchronisationParameters_r4.GetValueText(ie.Optionalenabled.OptionalsynchronisationParameters));
					IeSynchronisationParameters_r4.FormatIE(ie.Optionalenabled.OptionalsynchronisationParameters, formatData, context);
					formatData.EndIE();
				}
			//Sequence Optionalenabled
			}
		
		
			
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
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_TimingAdvanceControl_LCR_r4 ie)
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
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_TimingAdvanceControl_LCR_r4 ie)
		{
			return "UL_TimingAdvanceControl_LCR_r4";
		}
	}
}
