namespace NORRIRA.Decoder.Text.SharedUtility
{
	using System;
	using System.Linq;
	using System.Text;
	using System.Globalization;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.DataModel;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHexDump
	{
		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeHexDump ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeHexDump ie)
		{
            return "Hex Dump";
		}

		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeHexDump ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Data.Count <= 20)
			{
				// Add the IE contents as a hex string
                formatData.BeginIE("Hex Dump", ie.Data.GetHexadecimalString(" ", true));
				formatData.EndIE();
			}
			else
			{
				// The complexity here is that the supplementary field on all of the lines must line up.
				// Because most people use a monospaced font for tooltips, we can just use spacers to make
				// the lines line up.

				// First create the hex dump strings, and keep track of how wide the index field needs to become
				// once we know how data there is.

				formatData.BeginIE("Hex Dump");
                StringBuilder dumpString = new StringBuilder();

				int largestIndex = ie.Data.Count - (ie.Data.Count % 20);
				string indexString = null;

				for (int i = 0; i < ie.Data.Count; i++)
				{
					if (i % 20 == 0)
					{
						// Have to do the following if statement in order to handle the case where there are no data items at all
						if (dumpString.ToString().Any())
						{
							formatData.AddField(indexString, dumpString.ToString());
							dumpString.Clear();
						}

						indexString = CreateIndex(i, largestIndex);
					}
					else
					{
						// Have to do the following if statement in order to handle the case where there are no data items at
						// all and thus no characters in the StringBuilder
						if (dumpString.ToString().Any())
						{
							dumpString.Append(" ");
						}
					}

					dumpString.Append(string.Format(CultureInfo.InvariantCulture, "{0:X2}", ie.Data[i]));
				}

				// Cover the last row
				if (dumpString.ToString().Any())
				{
					formatData.AddField(indexString, dumpString.ToString());
				}
				formatData.EndIE();
			}
		}

		private static string CreateIndex(int currentIndex, int largestIndex)
		{
			int paddingCount = largestIndex.ToString(CultureInfo.InvariantCulture).Length;
			StringBuilder builder = new StringBuilder("0");
			int currentIndexLength = currentIndex.ToString(CultureInfo.InvariantCulture).Length;

			for (int i = currentIndexLength; i < paddingCount; i++)
			{
				builder.Append(" ");
			}

			builder.Append(currentIndex);
			builder.Append(":");
			return builder.ToString();
		}
	}
}
