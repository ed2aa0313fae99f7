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
	/// Decoder for IE (Information Element) IeFingerInfoTA_Path.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFingerInfoTA_Path
	{
		/// <summary>
		/// Format all fields and subelements of the decoded IE and save to the FormatData 
		/// object.
		/// </summary>
		/// <param name="ie">The decoded IE.</param>
		/// <param name="formatData">The FormatData object to save output to.</param>
		/// <param name="context">The decoding context.</param>
		public static void FormatIE(this InformationElements.IeFingerInfoTA_Path ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(gnga8s.qfuvok("", 37227), string.Format(gnga8s.qfuvok("", 17035), ie.PathEnr / 100, Math.Abs(ie.PathEnr % 100)));
			formatData.AddField(gnga8s.qfuvok("Ŧť", 36694), ie.PnPosPath);
			formatData.AddField(gnga8s.qfuvok("Řśŝŗś", 24893), ie.P_CpichPsc);
			string text2 = String.Empty;
			if (ie.S_CpichSsc != 0)
			{
				text2 = String.Format(gnga8s.qfuvok("ü", 50138), ie.S_CpichSsc);
			}
			else
			{
				text2 = gnga8s.qfuvok("ĄĔęĔźśŀĔŁŇőŐ", 308);
			}
			formatData.AddField(gnga8s.qfuvok("", 50825), text2);
			formatData.AddField(gnga8s.qfuvok("", 18750), ie.FingChanCode_Idx);
			string text = String.Empty;
			if (ie.Fing_Ind == 255)
			{
				text = gnga8s.qfuvok("", 55588);
			}
			else if (ie.Fing_Ind < 8)
			{
				text = String.Format(gnga8s.qfuvok("", 50138), ie.Fing_Ind);
			}
			else
			{
				text = gnga8s.qfuvok("", 37803);
			}
			formatData.AddField(gnga8s.qfuvok("", 41576), text);
		}

		/// <summary>
		/// Format the simple value of the IE as text.
		/// </summary>
		/// <param name="ie">The decoded IE.</param>
		/// <returns>A string representing the value of the IE.</returns>
		public static string GetValueText(this InformationElements.IeFingerInfoTA_Path ie)
		{
			return String.Empty;
		}

		/// <summary>
		/// Get the name of this IE type.
		/// </summary>
		/// <param name="ie">The decoded IE.</param>
		/// <returns>A string representing the name of the IE.</returns>
		public static string GetName(this InformationElements.IeFingerInfoTA_Path ie)
		{
			return gnga8s.qfuvok("뵍뵒뵈뵕뵄뵑뵈", 28151);
		}

	}
}
