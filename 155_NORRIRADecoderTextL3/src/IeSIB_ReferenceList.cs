using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSIB_ReferenceList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSIB_ReferenceList ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = SIB-ReferenceList SEQUENCE OF Base

			// N1 / D1
			string IeErr_74 = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("SIB-ReferenceList", IeErr_74);
				foreach (NORRIRA.Decoder.Messages.L3.IeSchedulingInformationSIB value in ie._sequence_1)
				{
					formatData.BeginArrayItem(IeErr_74);
					{
						IeSchedulingInformationSIB.FormatIE(value, formatData, context);
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSIB_ReferenceList ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSIB_ReferenceList ie)
		{
			return "SIB_ReferenceList";
		}
	}
}
