using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// Extension methods for IeInternalCommonControl_GAS
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInternalCommonControl_GAS
	{
		/// <summary>
		/// Formats the specified ie
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_GAS ie, FormatData formatData, TextDecoderContext context)
		{
			if ( ie.OptionalGasBandCapailityCtrl != null) {
				formatData.BeginIE(IeGasBandCapailityCtrl.GetName(ie.OptionalGasBandCapailityCtrl), IeGasBandCapailityCtrl.GetValueText(ie.OptionalGasBandCapailityCtrl));
				IeGasBandCapailityCtrl.FormatIE(ie.OptionalGasBandCapailityCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalGasEdgeCapailityCtrl != null) {
				formatData.BeginIE(IeGasEdgeCapailityCtrl.GetName(ie.OptionalGasEdgeCapailityCtrl), IeGasEdgeCapailityCtrl.GetValueText(ie.OptionalGasEdgeCapailityCtrl));
				IeGasEdgeCapailityCtrl.FormatIE(ie.OptionalGasEdgeCapailityCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalGasScanModeCtrl != null) {
				formatData.BeginIE(IeGasScanModeCtrl.GetName(ie.OptionalGasScanModeCtrl), IeGasScanModeCtrl.GetValueText(ie.OptionalGasScanModeCtrl));
				IeGasScanModeCtrl.FormatIE(ie.OptionalGasScanModeCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalGasCellSelectionCtrl != null) {
				formatData.BeginIE(IeGasCellSelectionCtrl.GetName(ie.OptionalGasCellSelectionCtrl), IeGasCellSelectionCtrl.GetValueText(ie.OptionalGasCellSelectionCtrl));
				IeGasCellSelectionCtrl.FormatIE(ie.OptionalGasCellSelectionCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalGasCellBarCtrl != null) {
				formatData.BeginIE(IeGasCellBarCtrl.GetName(ie.OptionalGasCellBarCtrl), IeGasCellBarCtrl.GetValueText(ie.OptionalGasCellBarCtrl));
				IeGasCellBarCtrl.FormatIE(ie.OptionalGasCellBarCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalGasHOSelectionCtrl != null) {
				formatData.BeginIE(IeGasHOSelectionCtrl.GetName(ie.OptionalGasHOSelectionCtrl), IeGasHOSelectionCtrl.GetValueText(ie.OptionalGasHOSelectionCtrl));
				IeGasHOSelectionCtrl.FormatIE(ie.OptionalGasHOSelectionCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalGasTxPowerCtrl != null) {
				formatData.BeginIE(IeGasTxPowerCtrl.GetName(ie.OptionalGasTxPowerCtrl), IeGasTxPowerCtrl.GetValueText(ie.OptionalGasTxPowerCtrl));
				IeGasTxPowerCtrl.FormatIE(ie.OptionalGasTxPowerCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalGasAdjacentScanModeControl != null) {
				formatData.BeginIE(IeGasAdjacentScanModeControl.GetName(ie.OptionalGasAdjacentScanModeControl), IeGasAdjacentScanModeControl.GetValueText(ie.OptionalGasAdjacentScanModeControl));
				IeGasAdjacentScanModeControl.FormatIE(ie.OptionalGasAdjacentScanModeControl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalGAS_NOT_IN_DECODER != null) {
				if ( ie.OptionalGAS_NOT_IN_DECODER.Optionalresult != null) {
					formatData.BeginIE(IeCCResultCodeIE.GetName(ie.OptionalGAS_NOT_IN_DECODER.Optionalresult), IeCCResultCodeIE.GetValueText(ie.OptionalGAS_NOT_IN_DECODER.Optionalresult));
					IeCCResultCodeIE.FormatIE(ie.OptionalGAS_NOT_IN_DECODER.Optionalresult, formatData, context);
					formatData.EndIE();
				}
				if ( ie.OptionalGAS_NOT_IN_DECODER.OptionaldefSetting != null) {
					formatData.BeginIE(IeCCDefaultSetting.GetName(ie.OptionalGAS_NOT_IN_DECODER.OptionaldefSetting), IeCCDefaultSetting.GetValueText(ie.OptionalGAS_NOT_IN_DECODER.OptionaldefSetting));
					IeCCDefaultSetting.FormatIE(ie.OptionalGAS_NOT_IN_DECODER.OptionaldefSetting, formatData, context);
					formatData.EndIE();
				}
				formatData.BeginIE("Contents", IeTvpContentArray.GetValueText(ie.OptionalGAS_NOT_IN_DECODER.Contents));
				IeTvpContentArray.FormatIE(ie.OptionalGAS_NOT_IN_DECODER.Contents, formatData, context);
				formatData.EndIE();
			}
		}
	
		/// <summary>
		/// Gets the value text
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_GAS ie)
		{
			return string.Empty;
		}
	
		/// <summary>
		/// Gets the name
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_GAS ie)
		{
			return "Internal Common Control_GAS";
		}
	}
}
