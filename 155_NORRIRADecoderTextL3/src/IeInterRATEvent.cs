using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterRATEvent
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATEvent ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string txt_2 = string.Empty;
			if (ie._choice_2 == 0)
			{
				txt_2 = "event3a";
			}
			else if (ie._choice_2 == 1)
			{
				txt_2 = "event3b";
			}
			else if (ie._choice_2 == 2)
			{
				txt_2 = "event3c";
			}
			else if (ie._choice_2 == 3)
			{
				txt_2 = "event3d";
			}
			else
			{
				txt_2 = "ERROR Unknown choice";
			}
			(formatData).AddField("InterRATEvent", txt_2);
			if ((object)ie.Optionalevent3a != null)
			{
				(formatData).BeginIE("event3a", IeEvent3a.GetValueText(ie.Optionalevent3a));
				IeEvent3a.FormatIE((ie.Optionalevent3a), formatData, context);
				(formatData).EndIE();
			}
			if ((object)ie.Optionalevent3b != null)
			{
				(formatData).BeginIE("event3b", IeEvent3b.GetValueText(ie.Optionalevent3b));
				IeEvent3b.FormatIE((ie.Optionalevent3b), formatData, context);
				(formatData).EndIE();
			}
			if ((object)ie.Optionalevent3c != null)
			{
				(formatData).BeginIE("event3c", IeEvent3c.GetValueText(ie.Optionalevent3c));
				IeEvent3c.FormatIE((ie.Optionalevent3c), formatData, context);
				(formatData).EndIE();
			}
			if ((object)ie.Optionalevent3d != null)
			{
				(formatData).BeginIE("event3d", IeEvent3d.GetValueText(ie.Optionalevent3d));
				IeEvent3d.FormatIE((ie.Optionalevent3d), formatData, context);
				(formatData).EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATEvent ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATEvent ie)
		{
			return "InterRATEvent";
		}
	}
}
