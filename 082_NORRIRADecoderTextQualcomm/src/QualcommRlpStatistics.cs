namespace NORRIRA.Decoder.Text.Qualcomm
{
  using System;
  using System.Reflection;
  using System.Text;
  using System.ComponentModel;
  using System.CodeDom.Compiler;

  using NORRIRA.Decoder.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Framework.MessageIdentification;
  using NORRIRA.Decoder.Text.Qualcomm;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.Qualcomm;
  using NORRIRA.Decoder.Text.L3;
  using NORRIRA.Decoder.Text.SharedUtility;
  using NORRIRA.IdentityRepository;

  /// <summary>
  /// Contains the specific FormatMessage overload that is used by the QualcommRlpStatistics message.
  /// </summary>
  [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.QualcommRlpStatistics)]
  [DisplayName("RLP Statistics")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommRlpStatistics
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommRlpStatistics message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("Custom", Assembly.GetExecutingAssembly());
        if (messageMethod != null)
        {
          messageMethod.Invoke(null, new object[] { message, formatData, context });
        }
        formatData.AddField("Service ID", message.SERVICE_ID);
        formatData.AddField("Reset Time", message.RESET_TIME);
        formatData.AddField("Naks Recd", message.NAKS_RECEIVED);
        formatData.AddField("re-xmit not found", message.RE_XMIT_NOT_FOUND);
        formatData.AddField("Largest Consecutive Missing RLP Frames", message.LARGEST_CONTIG_ERASURE);
        formatData.AddField("Resets", message.RESETS);
        formatData.AddField("Aborts", message.ABORTS);
        formatData.AddField("Last RTT", message.LAST_RTT);
        formatData.AddField("RLP Frame Cells Used", message.RLP_BLOB_USED);
        formatData.AddField("RX Rexmit FirstTx Frm Cnt", message.RX_REXMIT_FR_CNT);
        formatData.AddField("RX Idle Frm Cnt", message.RX_IDLE_FR_CNT);
        formatData.AddField("RX Fill Frm Cnt", message.RX_FILL_FR_CNT);
        formatData.AddField("RX Blank Frm Cnt", message.RX_BLANK_FR_CNT);
        formatData.AddField("RX NULL Frm Cnt", message.RX_NULL_FR_CNT);
        formatData.AddField("RX New Data Frm Cnt", message.RX_NEW_DATA_FR_CNT);
        formatData.AddField("RX 20ms Frm Cnt", message.RX_20MS_FR_CNT);
        formatData.AddField("RX Total Bytes", message.RX_TOTAL_BYTES);
        formatData.AddField("RX RLP Erasures", message.RX_RLP_ERASURES);
        formatData.AddField("RX MUX Erasures", message.RX_MUX_ERASURES);
        formatData.AddField("TX Rexmit Frm Cnt", message.TX_REXMIT_FR_CNT);
        formatData.AddField("TX Idle Frame Cnt", message.TX_IDLE_FR_CNT);
        formatData.AddField("TX New DATA FirstTX Frm Cnt", message.TX_NEW_DATA_FR_CNT);
        formatData.AddField("TX 20ms Frm Cnt", message.TX_20MS_FR_CNT);
        formatData.AddField("TX Total Bytes", message.TX_TOTAL_BYTES);
        formatData.AddField("TX Naks Cnt", message.TX_NAKS_CNT);
        string itemText = string.Empty;
        if (message.TxNaksArray != null)
        {
          formatData.BeginArray("TX Naks Array", string.Empty);
          foreach (NORRIRA.Decoder.Messages.Qualcomm.IeTxNaksEx txNaksEx in message.TxNaksArray)
          {
            formatData.BeginArrayItem(itemText);
            formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeTxNaksEx.GetName(txNaksEx), NORRIRA.Decoder.Text.Qualcomm.IeTxNaksEx.GetValueText(txNaksEx));
            NORRIRA.Decoder.Text.Qualcomm.IeTxNaksEx.FormatIE(txNaksEx, formatData, context);
            formatData.EndIE();
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
      }
    }

    /// <summary>
    /// Format for this overload does no more than call the strongly-typed overload - and then return the success value to the caller..
    /// </summary>
    /// <param name="message">C# strongly-typed  message to format.</param>
    /// <param name="formatData">An instance of the FormatData object where the formatted message output is to be stored.</param>
    /// <param name="context">An instance of TextDecoderContext.</param>
    /// <returns>boolean.</returns>
    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommRlpStatistics typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommRlpStatistics;
      if (typedMessage != null)
      {
        FormatMessage(typedMessage, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
