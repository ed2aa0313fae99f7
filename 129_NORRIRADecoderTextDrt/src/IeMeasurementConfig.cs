using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Drt;
using NORRIRA.Decoder.Text.Drt.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Drt
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementConfig
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeMeasurementConfig ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(MessagesStrings.EnableRobustScan, string.Format(RuntimeMessagesStrings.EnableRobustScanValue,ie.EnableRobustScan, TRUE_FALSETable.Lookup(ie.EnableRobustScan)));
			formatData.AddField(MessagesStrings.EnableAgc,string.Format(RuntimeMessagesStrings.EnableAgcValue,ie.EnableAgc, TRUE_FALSETable.Lookup(ie.EnableAgc)));
			formatData.AddField(MessagesStrings.EnableStatisticalInformation,string.Format(RuntimeMessagesStrings.EnableStatisticalInfoValue,ie.EnableStatisticalInformation, TRUE_FALSETable.Lookup(ie.EnableStatisticalInformation)));
			formatData.AddField(MessagesStrings.UseN3ForCinrMeasurement, string.Format(RuntimeMessagesStrings.UseN3ForCinrMeasurementValue,ie.UseN3ForCinrMeasurement, TRUE_FALSETable.Lookup(ie.UseN3ForCinrMeasurement)));
			formatData.AddField(MessagesStrings.EnableCfo, string.Format(RuntimeMessagesStrings.EnableCfoValue, ie.EnableCfo, TRUE_FALSETable.Lookup (ie.EnableCfo)));
			formatData.AddField(MessagesStrings.EnablePreambleCinr,string.Format(RuntimeMessagesStrings.EnablePreamblCinrValue,ie.EnablePreambleCinr, TRUE_FALSETable.Lookup(ie.EnablePreambleCinr)));
			formatData.AddField(MessagesStrings.EnablePreamblePower,string.Format(RuntimeMessagesStrings.EnablePreamblePwrValue,ie.EnablePreamblePower, TRUE_FALSETable.Lookup(ie.EnablePreamblePower)));
			formatData.AddField(MessagesStrings.NumberOfSamplesForPreamblePwrStat, ie.NumberOfSamplesForStats);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeMeasurementConfig ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeMeasurementConfig ie)
		{
			return MessagesStrings.DrtsMeasurementConfig;
		}
	}
}
