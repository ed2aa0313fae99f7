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
	/// Text decoder IE object for IE type PUSCH_SysInfoList_SFN_HCR_r5.
	/// Shortened: PUSCH-SysInfoList-SFN-HCR-r5.
	/// DecoderMessages3GPP Release code: 11.
	/// Version: 4.
	///</summary>
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static  class IePUSCH_SysInfoList_SFN_HCR_r5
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN_HCR_r5 ie, FormatData formatData, TextDecoderContext context)
		{
			string arrayItemName = string.Empty;
		
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("PUSCH-SysInfoList-SFN-HCR-r5", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN_HCR_r5._sequence_1Element elementsequenceOfPUSCH_SysInfoList_SFN_HCR_r5_Element in ie._sequence_1)
				{
					formatData.BeginArrayItem(arrayItemName);
						formatData.BeginIE("pusch-SysInfo", IePUSCH_SysInfo_HCR_r5.GetValueText(elementsequenceOfPUSCH_SysInfoList_SFN_HCR_r5_Element.pusch_SysInfo));
						IePUSCH_SysInfo_HCR_r5.FormatIE(elementsequenceOfPUSCH_SysInfoList_SFN_HCR_r5_Element.pusch_SysInfo, formatData, context);
						formatData.EndIE();
			
					if (elementsequenceOfPUSCH_SysInfoList_SFN_HCR_r5_Element.Optionalsfn_TimeInfo != null)
					{
						formatData.BeginIE("sfn-TimeInfo", IeSFN_TimeInfo.GetValueText(elementsequenceOfPUSCH_SysInfoList_SFN_HCR_r5_Element.Optionalsfn_TimeInfo));
						IeSFN_TimeInfo.FormatIE(elementsequenceOfPUSCH_SysInfoList_SFN_HCR_r5_Element.Optionalsfn_TimeInfo, formatData, context);
						formatData.EndIE();
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			//SequenceOf End
			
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
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN_HCR_r5 ie)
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
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN_HCR_r5 ie)
		{
			return "PUSCH_SysInfoList_SFN_HCR_r5";
		}
	}
}
