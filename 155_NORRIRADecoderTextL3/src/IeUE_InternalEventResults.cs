using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_InternalEventResults
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_InternalEventResults ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = UE-InternalEventResults-r8.UE_InternalEventResults_r8 Choice

			// N1 / choice
			// Base Type: IeInt
			string IeInt_6 = string.Empty;
			if (ie._choice_2 == 0)
			{
				IeInt_6 = "event6a";
			}
			else if (ie._choice_2 == 1)
			{
				IeInt_6 = "event6b";
			}
			else if (ie._choice_2 == 2)
			{
				IeInt_6 = "event6c";
			}
			else if (ie._choice_2 == 3)
			{
				IeInt_6 = "event6d";
			}
			else if (ie._choice_2 == 4)
			{
				IeInt_6 = "event6e";
			}
			else if (ie._choice_2 == 5)
			{
				IeInt_6 = "event6f";
			}
			else if (ie._choice_2 == 6)
			{
				IeInt_6 = "event6g";
			}
			else if (ie._choice_2 == 7)
			{
				IeInt_6 = "spare";
			}
			else
			{
				IeInt_6 = "ERROR Unknown choice";
			}
			formatData.AddField("UE-InternalEventResults", IeInt_6);

			// N1 / event6a
			if (ie.Optionalevent6a != null)
			{
			}

			// N1 / event6b
			if (ie.Optionalevent6b != null)
			{
			}

			// N1 / event6c
			if (ie.Optionalevent6c != null)
			{
			}

			// N1 / event6d
			if (ie.Optionalevent6d != null)
			{
			}

			// N1 / event6e
			if (ie.Optionalevent6e != null)
			{
			}

			// N1 / event6f
			if (ie.Optionalevent6f != null)
			{
				formatData.BeginIE("event6f", IePrimaryCPICH_Info.GetValueText(ie.Optionalevent6f));
				IePrimaryCPICH_Info.FormatIE(ie.Optionalevent6f, formatData, context);
				formatData.EndIE();
			}

			// N1 / event6g
			if (ie.Optionalevent6g != null)
			{
				formatData.BeginIE("event6g", IePrimaryCPICH_Info.GetValueText(ie.Optionalevent6g));
				IePrimaryCPICH_Info.FormatIE(ie.Optionalevent6g, formatData, context);
				formatData.EndIE();
			}

			// N1 / spare
			if (ie.Optionalspare != null)
			{
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_InternalEventResults ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_InternalEventResults ie)
		{
			return "UE_InternalEventResults";
		}
	}
}
