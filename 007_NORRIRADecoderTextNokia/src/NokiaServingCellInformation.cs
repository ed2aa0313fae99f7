namespace NORRIRA.Decoder.Text.Nokia {
  using System.Collections.Generic;
  using System.Text;
  using System.Reflection;
  using System.Xml.Serialization;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.CodeDom.Compiler;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using IEnumerable=System.Collections.IEnumerable;
  using NORRIRA.Decoder.Messages.Nokia;
  using NORRIRA.Decoder.Text.SharedUtility;
  
  [MessageAttribute(MessageIdentity.NOKIA_SERVING_CELL_INFORMATION_ID)]
  [DisplayName("Serving Cell Report")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class NokiaServingCellInformation
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaServingCellInformation message,
                                      FormatData formatData,
                                      TextDecoderContext context) {
      if (!message.TryDecodeMessage()) {
        return;
      }
      var formatMessage = TextUtility.GetFormatMessageMethod("FormatCustom@", Assembly.GetExecutingAssembly());
      if (formatMessage != null) {
        formatMessage.Invoke(null, new object[] { message, formatData, context });
      }

      formatData.AddField("Ms_TxPwr_Max_CCH", message.Ms_TxPwr_Max_CCH);
      formatData.AddField("RxLev_Access_Min", message.RxLev_Access_Min);
      formatData.AddField("Cell_Bar_Access", message.Cell_Bar_Access);
      if (message.OptionalLE != null) {
        formatData.AddField("LAC", string.Format("0x{0:X} ({0})", message.OptionalLE.LAC));
        formatData.AddField("CellId", string.Format("0x{0:X} ({0})", message.OptionalLE.CellId));
      }
      if (message.OptionalBE == null)
        return;
      {
        formatData.AddField("LAC", string.Format("0x{0:X} ({0})", message.OptionalBE.LAC));
        formatData.AddField("CellId", string.Format("0x{0:X} ({0})", message.OptionalBE.CellId));
      }
    }
    
    public static bool FormatMessage(Message message,
                                     FormatData formatData,
                                     TextDecoderContext context) {
      bool messageFormatted = false;
      var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaServingCellInformation;
      if (typedMessage != null) {
        FormatMessage(typedMessage, formatData, context);
        messageFormatted = true;
      }
      return messageFormatted;
    }
  }
}
