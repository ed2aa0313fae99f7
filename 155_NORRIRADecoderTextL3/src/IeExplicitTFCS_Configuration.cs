using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeExplicitTFCS_Configuration
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExplicitTFCS_Configuration ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{


			//CHOICE
			string ExplicitTFCS_Configuration = string.Empty;
			if (ie._choice_2 == 0)
			{
				ExplicitTFCS_Configuration = "complete";
			}
			else if (ie._choice_2 == 1)
			{
				ExplicitTFCS_Configuration = "addition";
			}
			else if (ie._choice_2 == 2)
			{
				ExplicitTFCS_Configuration = "removal";
			}
			else if (ie._choice_2 == 3)
			{
				ExplicitTFCS_Configuration = "replacement";
			}
			else
			{
				ExplicitTFCS_Configuration = "ERROR Unknown choice";
			}
			formatData.AddField("ExplicitTFCS-Configuration", ExplicitTFCS_Configuration);
			if (ie.Optionalcomplete != null)
			{
				formatData.BeginIE("complete",IeTFCS_ReconfAdd.GetValueText(ie.Optionalcomplete));
				IeTFCS_ReconfAdd.FormatIE(ie.Optionalcomplete, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaladdition != null)
			{
				formatData.BeginIE("addition",IeTFCS_ReconfAdd.GetValueText(ie.Optionaladdition));
				IeTFCS_ReconfAdd.FormatIE(ie.Optionaladdition, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalremoval != null)
			{
				formatData.BeginIE("removal",IeTFCS_RemovalList.GetValueText(ie.Optionalremoval));
				IeTFCS_RemovalList.FormatIE(ie.Optionalremoval, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalreplacement != null)
			{
				formatData.BeginIE("tfcsRemoval",IeTFCS_RemovalList.GetValueText(ie.Optionalreplacement.tfcsRemoval));
				IeTFCS_RemovalList.FormatIE(ie.Optionalreplacement.tfcsRemoval, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("tfcsAdd",IeTFCS_ReconfAdd.GetValueText(ie.Optionalreplacement.tfcsAdd));
				IeTFCS_ReconfAdd.FormatIE(ie.Optionalreplacement.tfcsAdd, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeExplicitTFCS_Configuration ie)
		{
			string nRes = string.Empty;
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeExplicitTFCS_Configuration ie)
		{
			return "ExplicitTFCS_Configuration";
		}
	} // class
} // namespace
