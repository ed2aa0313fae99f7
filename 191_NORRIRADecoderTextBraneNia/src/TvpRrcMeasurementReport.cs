using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[DisplayName("RRC Measurement Report")]
	[MessageAttribute(MessageIdentity.TvpRrcMeasurementReport)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpRrcMeasurementReport
	{
		#region Message Formatting

		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRrcMeasurementReport message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage())
				return;

			MethodInfo methodInfo;
			string indexStr;

			methodInfo = TextUtility.GetFormatMessageMethod(DecoderConstants.IECustomFormatMethodName, Assembly.GetExecutingAssembly());
			if (methodInfo != null)
				methodInfo.Invoke(null, new object[] { message, formatData, context }); // If custom code was found in this partial method, it will be called.

			indexStr = string.Empty;
			if (message.Contents != null)
			{
				formatData.BeginArray("Contents", string.Empty);
				foreach (NORRIRA.Decoder.Messages.BraneNia.TvpRrcMeasurementReport.ContentsElement contents in message.Contents)
				{
					formatData.BeginArrayItem(indexStr);

					if (contents.OptionalRrcUarfcn != null)
					{
						formatData.BeginIE(IeRLC_TvpMeasurementReportFormat1.GetName(contents.OptionalRrcUarfcn), IeRLC_TvpMeasurementReportFormat1.GetValueText(contents.OptionalRrcUarfcn));
						IeRLC_TvpMeasurementReportFormat1.FormatIE(contents.OptionalRrcUarfcn, formatData, context);
						formatData.EndIE();
					}

					if (contents.OptionalRrcCellUtranComplete != null)
					{
						formatData.BeginIE(IeRLC_TvpMeasurementReportFormat2.GetName(contents.OptionalRrcCellUtranComplete), IeRLC_TvpMeasurementReportFormat2.GetValueText(contents.OptionalRrcCellUtranComplete));
						IeRLC_TvpMeasurementReportFormat2.FormatIE(contents.OptionalRrcCellUtranComplete, formatData, context);
						formatData.EndIE();
					}

					if (contents.OptionalRrcCellGsm != null)
					{
						formatData.BeginIE(IeRLC_TvpMeasurementReportFormat3.GetName(contents.OptionalRrcCellGsm), IeRLC_TvpMeasurementReportFormat3.GetValueText(contents.OptionalRrcCellGsm));
						IeRLC_TvpMeasurementReportFormat3.FormatIE(contents.OptionalRrcCellGsm, formatData, context);
						formatData.EndIE();
					}

					if (contents.OptionalRrcCellUtranCell != null)
					{
						formatData.BeginIE(IeRLC_TvpMeasurementReportFormat4.GetName(contents.OptionalRrcCellUtranCell), IeRLC_TvpMeasurementReportFormat4.GetValueText(contents.OptionalRrcCellUtranCell));
						IeRLC_TvpMeasurementReportFormat4.FormatIE(contents.OptionalRrcCellUtranCell, formatData, context);
						formatData.EndIE();
					}

					if (contents.OptionalTvpMeasurementReportFormat5 != null)
					{
						formatData.BeginIE(IeRLC_TvpMeasurementReportFormat5.GetName(contents.OptionalTvpMeasurementReportFormat5), IeRLC_TvpMeasurementReportFormat5.GetValueText(contents.OptionalTvpMeasurementReportFormat5));
						IeRLC_TvpMeasurementReportFormat5.FormatIE(contents.OptionalTvpMeasurementReportFormat5, formatData, context);
						formatData.EndIE();
					}

					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			NORRIRA.Decoder.Messages.BraneNia.TvpRrcMeasurementReport mesg = message as NORRIRA.Decoder.Messages.BraneNia.TvpRrcMeasurementReport;
			if (mesg != null)
			{
				FormatMessage(mesg, formatData, context);
				return true;
			}

			return false;
		}

		#endregion
	}
}
