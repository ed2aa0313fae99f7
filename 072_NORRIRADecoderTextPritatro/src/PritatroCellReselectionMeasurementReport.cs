using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pritatro
{
	[DisplayName("Cell Reselection Measurement Report")]
	[Message(MessageIdentity.PritatroCellReselectionMeasurementReport)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PritatroCellReselectionMeasurementReport
	{
		static void FormatMessage(Messages.Pritatro.PritatroCellReselectionMeasurementReport message, FormatData formatData, TextDecoderContext context)
		{
			if(!message.TryDecodeMessage())
			{
				return;
			}
			MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessagePayload", Assembly.GetExecutingAssembly());

			if (methodInfo != null)
			{
				methodInfo.Invoke(null, new object[] { message, formatData, context });
			}

			formatData.AddField("Nof Reported Cells", message.NofReportedCells);
			string reportedCellsFormatString = string.Empty;
			if(message.ReportedCells != null)
			{
				formatData.BeginArray("Reported Cells", string.Empty);

				foreach(Messages.Pritatro.PritatroCellReselectionMeasurementReport.ReportedCellsElement element in message.ReportedCells)
				{
					formatData.BeginArrayItem(reportedCellsFormatString);
					formatData.AddField("Arfcn or Uarfcn", element.ArfcnOrUarfcn);
					formatData.AddField("Id", element.Id);
					formatData.AddField("Qqual Meas", element.QqualMeas);
					formatData.AddField("Qrxlev Meas", element.QrxlevMeas);
					String Squal = string.Empty;
					if (element.Squal == -49)
					{
						Squal = "-";
					}

					else
					{
						Squal = string.Format("{0}", element.Squal);
					}
					formatData.AddField("Squal", Squal);
					String Srxlev = string.Empty;
					if (element.Srxlev == -116)
					{
						Srxlev = "-";
					}

					else
					{
						Srxlev = string.Format("{0}", element.Srxlev);
					}
					formatData.AddField("Srxlev", Srxlev);
					String R_ECN0 = string.Empty;
					if (element.R_ECN0 == -83)
					{
						R_ECN0 = "-";
					}

					else
					{
						R_ECN0 = string.Format("{0}", element.R_ECN0);
					}
					formatData.AddField("R_ECN0", R_ECN0);
					String Mapped_R_RSCP = string.Empty;
					if (element.Mapped_R_RSCP == 0)
					{
						Mapped_R_RSCP = "-";
					}

					else
					{
						Mapped_R_RSCP = string.Format("{0}", element.Mapped_R_RSCP - 192);
					}
					formatData.AddField("Mapped_R_RSCP", Mapped_R_RSCP);
					if (element.OptionalECNO_RANGE != null)
					{
						String OptionalECNO_RANGE_H = string.Empty;
						if (element.OptionalECNO_RANGE.H == -116)
						{
							OptionalECNO_RANGE_H = "-";
						}

						else
						{
							OptionalECNO_RANGE_H = string.Format("{0}", element.OptionalECNO_RANGE.H);
						}
						formatData.AddField("OptionalECNO_RANGE_H", OptionalECNO_RANGE_H);
					}
					if (element.OptionalRSCP_RANGE != null)
					{
						String OptionalRSCP_RANGE_H = string.Empty;
						if (element.OptionalRSCP_RANGE.H == -116)
						{
							OptionalRSCP_RANGE_H = "-";
						}

						else
						{
							OptionalRSCP_RANGE_H = string.Format("{0}", element.OptionalRSCP_RANGE.H);
						}
						formatData.AddField("OptionalRSCP_RANGE_H", OptionalRSCP_RANGE_H);
					}
					if (element.OptionalH_NOT_VALID != null)
					{
						String OptionalH_NOT_VALID_H = string.Empty;
						if (element.OptionalH_NOT_VALID.H == -116)
						{
							OptionalH_NOT_VALID_H = "-";
						}

						else
						{
							OptionalH_NOT_VALID_H = string.Format("{0}", element.OptionalH_NOT_VALID.H);
						}
						formatData.AddField("OptionalH_NOT_VALID_H", OptionalH_NOT_VALID_H);
					}
					formatData.AddField("Cell Type And Penalty Active", string.Format("{0} ({1})", element.CellTypeAndPenaltyActive, Tables.PritatroCellTypeAndPenaltyActiveTable.Lookup(element.CellTypeAndPenaltyActive)));
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			formatData.AddField("QualMeasRuleAndHcsUse", string.Format("{0} ({1})", message.QualMeasRuleAndHcsUse, Tables.PritatroQualMeasRuleAndHcsUseTable.Lookup(message.QualMeasRuleAndHcsUse)));
			IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;

			NORRIRA.Decoder.Messages.Pritatro.PritatroCellReselectionMeasurementReport pritatroCellReselectionMeasurementReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroCellReselectionMeasurementReport;
			if (null != pritatroCellReselectionMeasurementReport)
			{
				FormatMessage(pritatroCellReselectionMeasurementReport, formatData, context);
				result = true;
			}

			return result;
		}
	}
}
