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
	/// Decoder for IE (Information Element) IeMacDFlowsElement.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMacDFlowsElement
	{
		/// <summary>
		/// Format all fields and subelements of the decoded IE and save to the FormatData 
		/// object.
		/// </summary>
		/// <param name="ie">The decoded IE.</param>
		/// <param name="formatData">The FormatData object to save output to.</param>
		/// <param name="context">The decoding context.</param>
		public static void FormatIE(this InformationElements.IeMacDFlowsElement ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(gnga8s.qfuvok("שתןמשףשהדפ", 65132), ie.CCTRCH_ID);
			formatData.AddField(gnga8s.qfuvok("όΆ", 2558), ie.MacDFlowId);
			formatData.AddField(gnga8s.qfuvok("Ạ̇̄ͥͤ", 42991), ie.NumQueues);
			formatData.AddField(gnga8s.qfuvok("Ȣȋȉ", 59503), ie.NumDlChan);
			if (ie.OptionalAdditionalInfo1Array != null)
			{
				formatData.BeginArray(gnga8s.qfuvok("ŎŁ", 23807), String.Empty);
				foreach (InformationElements.IeQ_MacDFlow_AdditionalInfo1 additionalInfo1 in ie.OptionalAdditionalInfo1Array)
				{
					formatData.BeginArrayItem(String.Empty);
					formatData.BeginIE(IeQ_MacDFlow_AdditionalInfo1.GetName(additionalInfo1), IeQ_MacDFlow_AdditionalInfo1.GetValueText(additionalInfo1));
					IeQ_MacDFlow_AdditionalInfo1.FormatIE(additionalInfo1, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			if (ie.OptionalAdditionalInfo2Array != null)
			{
				formatData.BeginArray(gnga8s.qfuvok("̛̌̉̓̋̉̔̋̚", 11192), String.Empty);
				foreach (InformationElements.IeQ_MacDFlow_AdditionalInfo2 additionalInfo2 in ie.OptionalAdditionalInfo2Array)
				{
					formatData.BeginArrayItem(String.Empty);
					formatData.BeginIE(IeQ_MacDFlow_AdditionalInfo2.GetName(additionalInfo2), IeQ_MacDFlow_AdditionalInfo2.GetValueText(additionalInfo2));
					IeQ_MacDFlow_AdditionalInfo2.FormatIE(additionalInfo2, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		/// <summary>
		/// Format the simple value of the IE as text.
		/// </summary>
		/// <param name="ie">The decoded IE.</param>
		/// <returns>A string representing the value of the IE.</returns>
		public static string GetValueText(this InformationElements.IeMacDFlowsElement ie)
		{
			return String.Empty;
		}

		/// <summary>
		/// Get the name of this IE type.
		/// </summary>
		/// <param name="ie">The decoded IE.</param>
		/// <returns>A string representing the name of the IE.</returns>
		public static string GetName(this InformationElements.IeMacDFlowsElement ie)
		{
			return gnga8s.qfuvok("ƭƶơ", 10594);
		}

	}
}
