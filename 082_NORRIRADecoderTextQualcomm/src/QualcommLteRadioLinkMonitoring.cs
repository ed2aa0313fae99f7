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
  
  [MessageAttribute(QualcommMessages.QualcommLteRadioLinkMonitoring)]
  [DisplayName("ML1 Radio Link Monitoring")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommLteRadioLinkMonitoring {

    private static void FormatMessage(	NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRadioLinkMonitoring message,
			FormatData formatData,
			TextDecoderContext context) {
		
		if (message.TryDecodeMessage()) {
			var methodInfo = TextUtility.GetFormatMessageMethod("IE", System.Reflection.Assembly.GetExecutingAssembly());
			if (methodInfo != null) {
				methodInfo.Invoke(null, new object[] { message, formatData, context });
			}
			{
				formatData.AddField("Version", message.Version);
				formatData.AddField("NumberOfRecords", message.NumberOfRecords);
				var itemsComment = string.Empty;
				if (message.Optionalitems != null) {
					formatData.BeginArray("items", string.Empty);
					
					
					foreach (var itemsElement in message.Optionalitems) {
						formatData.BeginArrayItem(itemsComment);
						{ formatData.AddField("SFN", itemsElement.SFN); }
						{ formatData.AddField("SubFn", itemsElement.SubFn); }
						{ formatData.AddField("OutOfSyncBler", string.Format("{0}%", itemsElement.OutOfSyncBler)); }
						{ formatData.AddField("InSyncBler", string.Format("{0}%", itemsElement.InSyncBler)); }
						{ formatData.AddField("OutOfSyncCount", itemsElement.OutOfSyncCount); }
						{ formatData.AddField("InSyncCount", itemsElement.InSyncCount); }
						{ formatData.AddField("T310TimerStatus", string.Format("{0} x 10 = {1} msec", itemsElement.T310TimerStatus, itemsElement.T310TimerStatus * 10)); }
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				
			}
		}
	}
	

    /// <summary>
    /// Formats the specified QualcommLteRadioLinkMonitoring Protocol Data Unit for display.
    /// </summary>
    /// <param name="message">QualcommLteRadioLinkMonitoring message being displayed.</param>
    /// <param name="formatData">Meta data object that will be displayed.</param>
    /// <param name="context">Text decoder context used for formatting.</param>
    /// <returns>true, if the Protocol Data Unit was appropriately formatted.  false, otherwise.</returns>
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
      var result = false;
      var messageInstance = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRadioLinkMonitoring;
      if (messageInstance != null) {
        FormatMessage(messageInstance, formatData, context);
        result = true;
      }
  
      return result;
    }
  }
}
