namespace NORRIRA.Decoder.Text.Qualcomm {
  [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.QualcommMessages.QualcommLteLl1ServingCellMeasurementResults)]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [System.ComponentModel.DisplayName("LL1 Serving Cell Measurement Results")]
  public static class QualcommLteLl1ServingCellMeasurementResults {

    private static void FormatMessage(	NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1ServingCellMeasurementResults message,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
		
		if (message.TryDecodeMessage()) {
			var methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("IE", System.Reflection.Assembly.GetExecutingAssembly());
			if (methodInfo != null) {
				methodInfo.Invoke(null, new object[] { message, formatData, context });
			}
			{
				formatData.AddField("Version", message.Version);
				if ( message.OptionalVersion1 != null ) {
					formatData.AddField("SFN", message.OptionalVersion1.StartingSFN);
					var OptionalVersion1Comment = string.Empty;
					formatData.AddField("SubFn", message.OptionalVersion1.SubframeNumber);
					OptionalVersion1Comment = string.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.Qualcomm3BitLteMeasurementBandWidthTable.Lookup(message.OptionalVersion1.MeasurementBandWidth));
					formatData.AddField("MeasurementBandWidth", OptionalVersion1Comment);
					formatData.AddField("IsIdleMode", string.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.ConnectionStateTable.Lookup(message.OptionalVersion1.IsIdleMode)));
					formatData.AddField("CellId", message.OptionalVersion1.CellId);
					formatData.AddField("DigitalRotator", string.Format("0x{0:X4}", message.OptionalVersion1.DigitalRotator));
					formatData.AddField("TimingOffsetRx0", message.OptionalVersion1.TimingOffsetRx0);
					formatData.AddField("TimingOffsetRx1", message.OptionalVersion1.TimingOffsetRx1);
				}
			}
		}
	}
  #region Methods

  /// <summary>
  /// Formats the specified LL1 Serving Cell Measurement Results log packet for display.
  /// </summary>
  /// <param name="message">LL1 Serving Cell Measurement Results message being displayed.</param>
  /// <param name="formatData">Meta data object that will be displayed.</param>
  /// <param name="context">Text decoder context used for formatting.</param>
  /// <returns>true, if the log packet was appropriately formatted.  false, otherwise.</returns>
  public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
    bool result = false;
    NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1ServingCellMeasurementResults messageInstance = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1ServingCellMeasurementResults;
    if (messageInstance != null) {
      FormatMessage(messageInstance, formatData, context);
      result = true;
    }

    return result;
  }

  #endregion
  }
}
