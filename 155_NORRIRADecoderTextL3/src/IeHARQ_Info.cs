namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHARQ_Info
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeHARQ_Info ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			formatData.AddField(
				"numberOfProcesses",
				ie.numberOfProcesses);

			String memoryPartitioning = String.Empty;

			if (ie._choice_2 == 0)
			{
				memoryPartitioning = "implicit";
			}
			else if (ie._choice_2 == 1)
			{
				memoryPartitioning = "explicit";
			}
			else
			{
				memoryPartitioning = "ERROR Unknown choice";
			}

			formatData.AddField("memoryPartitioning", memoryPartitioning);

			if (ie.Optionalexplicit_kwd != null)
			{
				String text = String.Empty;

				if (ie.Optionalexplicit_kwd._sequence_1 != null)
				{
					formatData.BeginArray("explicit", String.Empty);

					foreach (NORRIRA.Decoder.Messages.L3.HARQMemorySize ie1 in ie.Optionalexplicit_kwd._sequence_1)
					{
						text = String.Format(
							"{0}",
							NORRIRA.Decoder.Text.L3.Tables.HARQMemorySizeTable.Lookup(
								ie1));

						formatData.BeginArrayItem(text);
						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}
			}
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeHARQ_Info ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeHARQ_Info ie)
		{
			return "HARQ_Info";
		}
	}
}
