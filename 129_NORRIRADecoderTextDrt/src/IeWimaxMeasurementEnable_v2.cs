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
	public static class IeWimaxMeasurementEnable_v2
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementEnable_v2 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(MessagesStrings.PreambleIndexPowerMeasurementEnabled, string.Format(RuntimeMessagesStrings.PreambleIndexPowerMeasurementEnabledValue,ie.EnablePreambleIndexPower, TRUE_FALSETable.Lookup(ie.EnablePreambleIndexPower)));
			formatData.AddField(MessagesStrings.PreambleIndexCinrMeasurementEnabled, string.Format(RuntimeMessagesStrings.PreambleIndexCinrMeasurementEnabledValue,ie.EnablePreambleIndexCinr, TRUE_FALSETable.Lookup(ie.EnablePreambleIndexCinr)));
			formatData.AddField(MessagesStrings.PreambleIndexCfoMeasurementEnabled,string.Format(RuntimeMessagesStrings.PreambleIndexCfoMeasurementEnabledValue,ie.EnablePreambleIndexCfo, TRUE_FALSETable.Lookup(ie.EnablePreambleIndexCfo)));
			formatData.AddField(MessagesStrings.DelaySpreadMeasurementEnabled, string.Format(RuntimeMessagesStrings.DelaySpreadMeasurementEnabledValue,ie.EnableDelaySpread, TRUE_FALSETable.Lookup(ie.EnableDelaySpread)));
			formatData.AddField(MessagesStrings.AbsoluteDelayMeasurementEnabled, string.Format(RuntimeMessagesStrings.AbsoluteDelayMeasurementEnabledVlaue,ie.EnableAbsoluteDelay, TRUE_FALSETable.Lookup(ie.EnableAbsoluteDelay)));
			formatData.AddField(MessagesStrings.DlMapPilotCinrMeasurementEnable, string.Format(RuntimeMessagesStrings.DlMapPilotCinrMeasurementEnabled,ie.EnableDlMapPilotCinr, TRUE_FALSETable.Lookup(ie.EnableDlMapPilotCinr)));
			formatData.AddField(MessagesStrings.DlMapPilotPowerEnable, string.Format(RuntimeMessagesStrings.DlMapPilotPowerEnableValue, ie.EnableDlMapPilotPower, TRUE_FALSETable.Lookup (ie.EnableDlMapPilotPower)));
			formatData.AddField(MessagesStrings.DlMapPowerMeasurementEnabled,string.Format(RuntimeMessagesStrings.DlMapPowerMeasurementEnabledValue,ie.EnableDlMapDataPower, TRUE_FALSETable.Lookup(ie.EnableDlMapDataPower)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementEnable_v2 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementEnable_v2 ie)
		{
			return MessagesStrings.WimaxMeasurementEnableParam;
		}
	}
}
