namespace NORRIRA.Decoder.Text.Qualcomm {
  using System.Linq;
  using System.CodeDom.Compiler;
  using System.ComponentModel;

  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.Qualcomm;
  using NORRIRA.Decoder.Messages.L3Eps;
  using NORRIRA.Decoder.Messages.Cdma;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.Decoder.Text.Qualcomm.Tables;
  /// <summary>
  /// Provides text based diplay of QualcommLteLlRandomAccessResponseProtocol Data Unit.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [MessageAttribute(QualcommMessages.QualcommLteLlRandomAccessResponse)]
  [DisplayName("ML1 Random Access Response")]
  public static class QualcommLteLlRandomAccessResponse {

		private static void FormatMessage(	NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlRandomAccessResponse message,
			FormatData formatData,
			TextDecoderContext context) {
		
		if (message.TryDecodeMessage()) {
			var methodInfo = TextUtility.GetFormatMessageMethod("IE", System.Reflection.Assembly.GetExecutingAssembly());
			if (methodInfo != null) {
				methodInfo.Invoke(null, new object[] { message, formatData, context });
			}
			{
				formatData.AddField("Version", message.Version);
				formatData.AddField("PrachResponseTimingSFN", message.PrachResponseTimingSFN);
				formatData.AddField("PrachResponseTimingSubFn", message.PrachResponseTimingSubFn);
				formatData.AddField("TimingAdvance", message.TimingAdvance);
				var TimingAdvanceIncludedComment = string.Empty;
				TimingAdvanceIncludedComment = string.Format("({0})", TimingAdvanceIncludedTable.Lookup(message.TimingAdvanceIncluded));
				formatData.AddField("TimingAdvanceIncluded", TimingAdvanceIncludedComment);
				var RachProcedureTypeComment = string.Empty;
				RachProcedureTypeComment = string.Format("({0})", RachProcedureTypeTable.Lookup(message.RachProcedureType));
				formatData.AddField("RachProcedureType", RachProcedureTypeComment);
				var RachProcedureModeComment = string.Empty;
				RachProcedureModeComment = string.Format("({0})", RachProcedureModeTable.Lookup(message.RachProcedureMode));
				formatData.AddField("RachProcedureMode", RachProcedureModeComment);
				var RntiTypeComment = string.Empty;
				RntiTypeComment = string.Format("({0})", RaRntiTypeTable.Lookup(message.RntiType));
				formatData.AddField("RntiType", RntiTypeComment);
				formatData.AddField("RntiValue", message.RntiValue);
			}
		}
	}
    /// <summary>
    /// Formats the specified QualcommLteLlRandomAccessResponse Protocol Data Unit for display.
    /// </summary>
    /// <param name="message">QualcommLteLlRandomAccessResponse message being displayed.</param>
    /// <param name="formatData">Meta data object that will be displayed.</param>
    /// <param name="context">Text decoder context used for formatting.</param>
    /// <returns>true, if the Protocol Data Unit was appropriately formatted.  false, otherwise.</returns>
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
      var result = false;
      var messageInstance = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlRandomAccessResponse;
      if (messageInstance != null) {
        FormatMessage(messageInstance, formatData, context);
        result = true;
      }

      return result;
    }
  }
}
