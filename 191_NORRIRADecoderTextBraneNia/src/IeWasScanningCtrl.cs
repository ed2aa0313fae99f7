namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeWasScanningCtrl
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeWasScanningCtrl ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalresult != null) {
				formatData.BeginIE(IeCCResultCodeIE.GetName(ie.Optionalresult), IeCCResultCodeIE.GetValueText(ie.Optionalresult));
				IeCCResultCodeIE.FormatIE(ie.Optionalresult, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionaldefSetting != null) {
				formatData.BeginIE(IeCCDefaultSetting.GetName(ie.OptionaldefSetting), IeCCDefaultSetting.GetValueText(ie.OptionaldefSetting));
				IeCCDefaultSetting.FormatIE(ie.OptionaldefSetting, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalScanMode != null) {
				formatData.BeginIE(IeCCWcdmaScanMode.GetName(ie.OptionalScanMode), IeCCWcdmaScanMode.GetValueText(ie.OptionalScanMode));
				IeCCWcdmaScanMode.FormatIE(ie.OptionalScanMode, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalCpichParameters != null) {
				formatData.BeginIE(IeCCWcdmaCPICHParameters.GetName(ie.OptionalCpichParameters), IeCCWcdmaCPICHParameters.GetValueText(ie.OptionalCpichParameters));
				IeCCWcdmaCPICHParameters.FormatIE(ie.OptionalCpichParameters, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalSpectrumParameters != null) {
				formatData.BeginIE(IeCCWcdmaSpectrumParameters.GetName(ie.OptionalSpectrumParameters), IeCCWcdmaSpectrumParameters.GetValueText(ie.OptionalSpectrumParameters));
				IeCCWcdmaSpectrumParameters.FormatIE(ie.OptionalSpectrumParameters, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalRssiParameters != null) {
				formatData.BeginIE(IeCCWcdmaRssiParameters.GetName(ie.OptionalRssiParameters), IeCCWcdmaRssiParameters.GetValueText(ie.OptionalRssiParameters));
				IeCCWcdmaRssiParameters.FormatIE(ie.OptionalRssiParameters, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalBchParameters != null) {
				formatData.BeginIE(IeCCWcdmaBchParameters.GetName(ie.OptionalBchParameters), IeCCWcdmaBchParameters.GetValueText(ie.OptionalBchParameters));
				IeCCWcdmaBchParameters.FormatIE(ie.OptionalBchParameters, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalUarfcnList != null) {
				formatData.BeginIE(IeCCWcdmaScanUarfcnList.GetName(ie.OptionalUarfcnList), IeCCWcdmaScanUarfcnList.GetValueText(ie.OptionalUarfcnList));
				IeCCWcdmaScanUarfcnList.FormatIE(ie.OptionalUarfcnList, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalSCList != null) {
				formatData.BeginIE(IeCCWcdmaScanSCList.GetName(ie.OptionalSCList), IeCCWcdmaScanSCList.GetValueText(ie.OptionalSCList));
				IeCCWcdmaScanSCList.FormatIE(ie.OptionalSCList, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalUarfcnInterval != null) {
				formatData.BeginIE(IeCCWcdmaUarfcnInterval.GetName(ie.OptionalUarfcnInterval), IeCCWcdmaUarfcnInterval.GetValueText(ie.OptionalUarfcnInterval));
				IeCCWcdmaUarfcnInterval.FormatIE(ie.OptionalUarfcnInterval, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalNetworkParameters != null) {
				formatData.BeginIE(IeCCWcdmaNetworkParameters.GetName(ie.OptionalNetworkParameters), IeCCWcdmaNetworkParameters.GetValueText(ie.OptionalNetworkParameters));
				IeCCWcdmaNetworkParameters.FormatIE(ie.OptionalNetworkParameters, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalSnapShot != null) {
				formatData.BeginIE(IeCCWcdmaSnapShot.GetName(ie.OptionalSnapShot), IeCCWcdmaSnapShot.GetValueText(ie.OptionalSnapShot));
				IeCCWcdmaSnapShot.FormatIE(ie.OptionalSnapShot, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeWasScanningCtrl ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeWasScanningCtrl ie)
		{
			return "WAS Scanning Ctrl";
		}
	}
}
