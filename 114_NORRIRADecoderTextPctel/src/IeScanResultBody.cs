using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScanResultBody
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeScanResultBody ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (null != ie.OptionalRssi) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeRssiScanResult.GetName(ie.OptionalRssi), NORRIRA.Decoder.Text.Pctel.IeRssiScanResult.GetValueText(ie.OptionalRssi)); NORRIRA.Decoder.Text.Pctel.IeRssiScanResult.FormatIE(ie.OptionalRssi, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalTopNPilot) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeTopNPilotScanResult.GetName(ie.OptionalTopNPilot), NORRIRA.Decoder.Text.Pctel.IeTopNPilotScanResult.GetValueText(ie.OptionalTopNPilot)); NORRIRA.Decoder.Text.Pctel.IeTopNPilotScanResult.FormatIE(ie.OptionalTopNPilot, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalEps) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeEnhancedPowerScanResult.GetName(ie.OptionalEps), NORRIRA.Decoder.Text.Pctel.IeEnhancedPowerScanResult.GetValueText(ie.OptionalEps)); NORRIRA.Decoder.Text.Pctel.IeEnhancedPowerScanResult.FormatIE(ie.OptionalEps, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalETopNSignal) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeEnhancedTopNSignalScanResult.GetName(ie.OptionalETopNSignal), NORRIRA.Decoder.Text.Pctel.IeEnhancedTopNSignalScanResult.GetValueText(ie.OptionalETopNSignal)); NORRIRA.Decoder.Text.Pctel.IeEnhancedTopNSignalScanResult.FormatIE(ie.OptionalETopNSignal, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalColorCode) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeColorCodeScanResult.GetName(ie.OptionalColorCode), NORRIRA.Decoder.Text.Pctel.IeColorCodeScanResult.GetValueText(ie.OptionalColorCode)); NORRIRA.Decoder.Text.Pctel.IeColorCodeScanResult.FormatIE(ie.OptionalColorCode, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalReserved) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeI_ScanResultBody.GetName(ie.OptionalReserved), NORRIRA.Decoder.Text.Pctel.IeI_ScanResultBody.GetValueText(ie.OptionalReserved)); NORRIRA.Decoder.Text.Pctel.IeI_ScanResultBody.FormatIE(ie.OptionalReserved, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalBlindScan) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeBlindScanResult.GetName(ie.OptionalBlindScan), NORRIRA.Decoder.Text.Pctel.IeBlindScanResult.GetValueText(ie.OptionalBlindScan)); NORRIRA.Decoder.Text.Pctel.IeBlindScanResult.FormatIE(ie.OptionalBlindScan, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalPowerAnalysis) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IePowerAnalysisResult.GetName(ie.OptionalPowerAnalysis), NORRIRA.Decoder.Text.Pctel.IePowerAnalysisResult.GetValueText(ie.OptionalPowerAnalysis)); NORRIRA.Decoder.Text.Pctel.IePowerAnalysisResult.FormatIE(ie.OptionalPowerAnalysis, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalGsmClarify) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeGsmClarifyScanResult.GetName(ie.OptionalGsmClarify), NORRIRA.Decoder.Text.Pctel.IeGsmClarifyScanResult.GetValueText(ie.OptionalGsmClarify)); NORRIRA.Decoder.Text.Pctel.IeGsmClarifyScanResult.FormatIE(ie.OptionalGsmClarify, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalClarifyPilot) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeClarifyPilotScanResult.GetName(ie.OptionalClarifyPilot), NORRIRA.Decoder.Text.Pctel.IeClarifyPilotScanResult.GetValueText(ie.OptionalClarifyPilot)); NORRIRA.Decoder.Text.Pctel.IeClarifyPilotScanResult.FormatIE(ie.OptionalClarifyPilot, formatData, context); formatData.EndIE(); }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeScanResultBody ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeScanResultBody ie)
        {
            return "Scan Result Body";
        }

    }
}
