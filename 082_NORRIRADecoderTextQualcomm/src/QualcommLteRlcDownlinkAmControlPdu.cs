namespace NORRIRA.Decoder.Text.Qualcomm {
	
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.Qualcomm;
  using NORRIRA.Decoder.Messages.L3Eps;
  using NORRIRA.Decoder.Messages.Cdma;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.Decoder.Text.Qualcomm.Tables;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
	
  /// <summary>
  /// Provides text based diplay of QualcommLteRlcDownlinkAmControlPduProtocol Data Unit.
  /// </summary>
  [MessageAttribute(QualcommMessages.QualcommLteRlcDownlinkAmControlPdu)]
  [DisplayName("RLC DL AM Control PDU")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommLteRlcDownlinkAmControlPdu {

    private static void FormatMessage(	NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcDownlinkAmControlPdu message,
			FormatData formatData,
			TextDecoderContext context) {
		
		if (message.TryDecodeMessage()) {
			var methodInfo = TextUtility.GetFormatMessageMethod("IE", System.Reflection.Assembly.GetExecutingAssembly());
			if (methodInfo != null) {
				methodInfo.Invoke(null, new object[] { message, formatData, context });
			}
			{
			IeLteRlcLogPacketStructure.FormatIE(message.Contents, formatData, context);;
			}
		}
	}
	

    /// <summary>
    /// Formats the specified QualcommLteRlcDownlinkAmControlPdu Protocol Data Unit for display.
    /// </summary>
    /// <param name="message">QualcommLteRlcDownlinkAmControlPdu message being displayed.</param>
    /// <param name="formatData">Meta data object that will be displayed.</param>
    /// <param name="context">Text decoder context used for formatting.</param>
    /// <returns>true, if the Protocol Data Unit was appropriately formatted.  false, otherwise.</returns>
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
      var result = false;
      var messageInstance = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcDownlinkAmControlPdu;
      if (messageInstance != null) {
        FormatMessage(messageInstance, formatData, context);
        result = true;
      }
      return result;
    }
  }
}
