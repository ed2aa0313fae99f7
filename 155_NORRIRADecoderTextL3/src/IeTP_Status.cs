namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTP_Status
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_Status ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalVALID != null)
			{
				formatData.AddField("Status", string.Format("({0}) {1}", ie.OptionalVALID.statusGroup, TP_StatusGroupTable.Lookup(ie.OptionalVALID.statusGroup)));
				string statusString = string.Empty;
				if (ie.OptionalVALID.statusGroup == 0)
				{
					statusString = string.Format("{0}", TP_StatusCompletedTable.Lookup(ie.OptionalVALID.statusValue));
				}
				else if (ie.OptionalVALID.statusGroup == 1)
				{
					statusString = string.Format("{0}", TP_StatusTempErrorTable.Lookup(ie.OptionalVALID.statusValue));
				}
				else if (ie.OptionalVALID.statusGroup == 2)
				{
					statusString = string.Format("{0}", TP_StatusPermErrorTable.Lookup(ie.OptionalVALID.statusValue));
				}
				else if (ie.OptionalVALID.statusGroup == 3)
				{
					statusString = string.Format("{0}", TP_StatusTempErrorTable.Lookup(ie.OptionalVALID.statusValue));
				}

				formatData.AddField("Value", statusString);
			}

			if (ie.OptionalRES != null)
			{
				formatData.AddField("spare", ie.OptionalRES.spare);
				formatData.BeginIE(IeDummyIE.GetName(ie.OptionalRES.Reserved), IeDummyIE.GetValueText(ie.OptionalRES.Reserved));
				IeDummyIE.FormatIE(ie.OptionalRES.Reserved, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_Status ie)
		{
			string fragmentResult = string.Empty;

			return fragmentResult;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_Status ie)
		{
			const string fragmentResult = "TP-Status";

			return fragmentResult;
		}

	}

}
