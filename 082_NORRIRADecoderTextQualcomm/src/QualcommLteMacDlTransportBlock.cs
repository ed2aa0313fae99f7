namespace NORRIRA.Decoder.Text.Qualcomm {
  using System.ComponentModel;
  using System.CodeDom.Compiler;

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
  /// Provides text based diplay of QualcommLteMacDlTransportBlockProtocol Data Unit.
  /// </summary>
  [MessageAttribute(QualcommMessages.QualcommLteMacDlTransportBlock)]
  [DisplayName("LTE MAC DL Transport Block")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommLteMacDlTransportBlock {

    private static void FormatMessage(	NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMacDlTransportBlock message,
			FormatData formatData,
			TextDecoderContext context) {
		
		if (message.TryDecodeMessage()) {
			var methodInfo = TextUtility.GetFormatMessageMethod("IE", System.Reflection.Assembly.GetExecutingAssembly());
			if (methodInfo != null) {
				methodInfo.Invoke(null, new object[] { message, formatData, context });
				return;
			}
			{
			IeQualcommLteMacLogPacket.FormatIE(message.qualcommLteMacLogPacket, formatData, context);;
			}
		}
	}
	

    /// <summary>
    /// Formats the specified QualcommLteMacDlTransportBlock Protocol Data Unit for display.
    /// </summary>
    /// <param name="message">QualcommLteMacDlTransportBlock message being displayed.</param>
    /// <param name="formatData">Meta data object that will be displayed.</param>
    /// <param name="context">Text decoder context used for formatting.</param>
    /// <returns>true, if the Protocol Data Unit was appropriately formatted.  false, otherwise.</returns>
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
      var result = false;
      var messageInstance = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMacDlTransportBlock;
      if (messageInstance != null) {
        FormatMessage(messageInstance, formatData, context);
        result = true;
      }

      return result;
    }
  }
}
