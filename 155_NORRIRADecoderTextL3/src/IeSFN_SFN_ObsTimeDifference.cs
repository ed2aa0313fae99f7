using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSFN_SFN_ObsTimeDifference
	{
		///<summary>
		/// FormatIE method
		/// Default implementation for the FormatIE method
		///
		/// Implementation Notes:
		/// Outputs the content of each of the parameters based on the constraints imposed by ASN1
		/// parameters
		///
		/// </summary>
		/// <param name="formatData">A FormatData instance used to format and outure output.</param>
		/// <param name="context">A context providing protocol and configuration specific information.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSFN_SFN_ObsTimeDifference ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string txt_1 = string.Empty;
			if (ie._choice_2 == 0)
			{
				txt_1 = "type1";
			}
			else if (ie._choice_2 == 1)
			{
				txt_1 = "type2";
			}
			else
			{
				txt_1 = "ERROR Unknown choice";
			}
			(formatData).AddField("SFN-SFN-ObsTimeDifference", txt_1);
			if ((object)ie.Optionaltype1 != null)
			{
				(formatData).BeginIE("type1", IeSFN_SFN_ObsTimeDifference1.GetValueText(ie.Optionaltype1));
				IeSFN_SFN_ObsTimeDifference1.FormatIE((ie.Optionaltype1), formatData, context);
				(formatData).EndIE();
			}
			if ((object)ie.Optionaltype2 != null)
			{
				(formatData).BeginIE("type2", IeSFN_SFN_ObsTimeDifference2.GetValueText(ie.Optionaltype2));
				IeSFN_SFN_ObsTimeDifference2.FormatIE((ie.Optionaltype2), formatData, context);
				(formatData).EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSFN_SFN_ObsTimeDifference ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSFN_SFN_ObsTimeDifference ie)
		{
			return "SFN_SFN_ObsTimeDifference";
		}
	}
}
