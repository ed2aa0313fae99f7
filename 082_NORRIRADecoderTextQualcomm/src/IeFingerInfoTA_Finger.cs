using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	using InformationElements = Messages.Qualcomm;
	/// <summary>
	/// Decoder for IE (Information Element) IeFingerInfoTA_Finger.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFingerInfoTA_Finger
	{
		/// <summary>
		/// Format all fields and subelements of the decoded IE and save to the FormatData 
		/// object.
		/// </summary>
		/// <param name="ie">The decoded IE.</param>
		/// <param name="formatData">The FormatData object to save output to.</param>
		/// <param name="context">The decoding context.</param>
		public static void FormatIE(this InformationElements.IeFingerInfoTA_Finger ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(gnga8s.qfuvok("僎僣倾催倯倽僣倾佖儨儚催僣傫伩僣健伐僣劦华僣䲟䰜嘧峧峸岧峿峥峨峬岧峸崆崗崚单", 38274), ie.FingId);
			formatData.AddField(gnga8s.qfuvok(" ɤɥɮɯɩ", 52423), string.Format(gnga8s.qfuvok("", 7248), ie.LockStatus, Tables.LockStatus_tableTable.Lookup(ie.LockStatus)));
			string text = String.Empty;
			if (ie.TpcIdx == 255)
			{
				text = gnga8s.qfuvok("翑Ќ录翊轿侙噔", 36848);
			}
			else
			{
				text = String.Format(gnga8s.qfuvok("", 50138), ie.TpcIdx);
			}
			formatData.AddField(gnga8s.qfuvok("̴̼̻̦̣̤", 8603), text);
			formatData.AddField(gnga8s.qfuvok("ѡѣўѰѭѣѰџў", 39054), ie.FingPos);
			string text2 = String.Empty;
			if (ie.FingState == 1)
			{
				text2 = gnga8s.qfuvok("", 11841);
			}
			else
			{
				text2 = gnga8s.qfuvok("", 48694);
			}
			formatData.AddField(gnga8s.qfuvok("", 21783), text2);
			string text3 = String.Empty;
			if (ie.FingAssignState == 1)
			{
				text3 = gnga8s.qfuvok("", 61454);
			}
			else
			{
				text3 = gnga8s.qfuvok("", 9068);
			}
			formatData.AddField(gnga8s.qfuvok("", 21846), text3);
			string text4 = String.Empty;
			if (ie.FingChip_Div == 1)
			{
				text4 = gnga8s.qfuvok("", 62091);
			}
			else if (ie.FingChip_Div == 0)
			{
				text4 = gnga8s.qfuvok("", 54569);
			}
			else
			{
				text4 = gnga8s.qfuvok("", 37803);
			}
			formatData.AddField(gnga8s.qfuvok("", 27557), text4);
			formatData.BeginIE(gnga8s.qfuvok("", 35292), IeQualcommFingerChipEnergy.GetValueText(ie.ChipEnr));
			IeQualcommFingerChipEnergy.FormatIE(ie.ChipEnr, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(gnga8s.qfuvok("", 8390), IeQualcommFingerChipEnergy.GetValueText(ie.ChipEnr_Div));
			IeQualcommFingerChipEnergy.FormatIE(ie.ChipEnr_Div, formatData, context);
			formatData.EndIE();
			formatData.AddField(gnga8s.qfuvok("", 20821), ie.PrimScCode_Idx);
			formatData.AddField(gnga8s.qfuvok("", 39376), ie.ChipChanCode);
		}

		/// <summary>
		/// Format the simple value of the IE as text.
		/// </summary>
		/// <param name="ie">The decoded IE.</param>
		/// <returns>A string representing the value of the IE.</returns>
		public static string GetValueText(this InformationElements.IeFingerInfoTA_Finger ie)
		{
			return String.Empty;
		}

		/// <summary>
		/// Get the name of this IE type.
		/// </summary>
		/// <param name="ie">The decoded IE.</param>
		/// <returns>A string representing the name of the IE.</returns>
		public static string GetName(this InformationElements.IeFingerInfoTA_Finger ie)
		{
			return gnga8s.qfuvok("", 55104);
		}

	}
}
