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
	/// Text decoder IE object for IE type DL_PhysChCapabilityTDD.
	/// Shortened: DL-PhysChCapabilityTDD.
	/// DecoderMessages3GPP Release code: 10.
	/// Version: 4.
	///</summary>
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_PhysChCapabilityTDD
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityTDD ie, FormatData formatData, TextDecoderContext context)
		{
			string fieldValue = string.Empty;
			formatData.BeginIE("maxTS-PerFrame", IeMaxTS_PerFrame.GetValueText(ie.maxTS_PerFrame));
			IeMaxTS_PerFrame.FormatIE(ie.maxTS_PerFrame, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("maxPhysChPerFrame", IeMaxPhysChPerFrame.GetValueText(ie.maxPhysChPerFrame));
			IeMaxPhysChPerFrame.FormatIE(ie.maxPhysChPerFrame, formatData, context);
			formatData.EndIE();
			//Enumeral minimumSF
			fieldValue = string.Empty;
			fieldValue = string.Format("{0}", MinimumSF_DLTable.Lookup(ie.minimumSF));
			formatData.AddField("minimumSF", fieldValue);
			//Boolean supportOfPDSCH
			fieldValue = string.Empty;
			if (ie.supportOfPDSCH == 0)
			{
				fieldValue = "False";
			}
		   	else
		   	{
				fieldValue = "True";
		   	}
			formatData.AddField("supportOfPDSCH", fieldValue);
			formatData.BeginIE("maxPhysChPerTS", IeMaxPhysChPerTS.GetValueText(ie.maxPhysChPerTS));
			IeMaxPhysChPerTS.FormatIE(ie.maxPhysChPerTS, formatData, context);
			formatData.EndIE();
		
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
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityTDD ie)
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
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityTDD ie)
		{
			return "DL_PhysChCapabilityTDD";
		}
	}
}
