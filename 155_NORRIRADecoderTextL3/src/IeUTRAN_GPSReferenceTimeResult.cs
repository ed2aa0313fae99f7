using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using IE = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// UTRAN_GPSReferenceTimeResult
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUTRAN_GPSReferenceTimeResult
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeUTRAN_GPSReferenceTimeResult ie, FormatData formatData, TextDecoderContext context)
		{
			string proxyName = string.Empty;
			formatData.AddField("ms-part", ie.ms_part);
			formatData.AddField("ls-part", ie.ls_part);
			if (ie._choice_2 == 0)
			{
				proxyName = "fdd";
			}
			else if (ie._choice_2 == 1)
			{
				proxyName = "tdd";
			}
			else
			{
				proxyName = "ERROR Unknown choice" ;
			}
			formatData.AddField("modeSpecificInfo", proxyName);
			if (ie.OptionalfddreferenceIdentity != null)
			{
				formatData.BeginIE("referenceIdentity", IePrimaryCPICH_Info.GetValueText(ie.OptionalfddreferenceIdentity));
				IePrimaryCPICH_Info.FormatIE(ie.OptionalfddreferenceIdentity, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionaltddreferenceIdentity != null)
			{
				formatData.BeginIE("referenceIdentity", IeCellParametersID.GetValueText(ie.OptionaltddreferenceIdentity));
				IeCellParametersID.FormatIE(ie.OptionaltddreferenceIdentity, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("sfn", ie.sfn);
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeUTRAN_GPSReferenceTimeResult ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeUTRAN_GPSReferenceTimeResult ie)
		{
			return "UTRAN_GPSReferenceTimeResult"; 
		}
	}
}
