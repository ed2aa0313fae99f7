namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;

/// <summary>
/// This class provides formatting for the HiSiliconReselectionParameterInd message as well as registration for the message with the decoder.
/// </summary>
[MessageAttribute(MessageIdentity.HiSiliconReselectionParameterInd)]
[DisplayName("GSM Reselection Parameter Info")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class HiSiliconReselectionParameterInd
{
  /// <summary>
  /// Formats a HiSiliconReselectionParameterInd message.
  /// </summary>
  /// <param name="message">The message to format.</param>
  /// <param name="formatData">The data structure to contain the text formatting data.</param>
  /// <param name="context">The context shared when formatting an entire log.</param>
  static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReselectionParameterInd message, FormatData formatData, TextDecoderContext context)
  {
    // Use message decoding (optional)
    if (message.TryDecodeMessage())
    {
      // Try to use a message specific callback in the assembly.
      MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("HiSiliconCustomTextFormatting", System.Reflection.Assembly.GetExecutingAssembly());

      // If the message specific callback was found, invoke it.
      if (formatMethod != null)
      {
        formatMethod.Invoke(null, new object[] { message, formatData, context });
      }
                formatData.AddField("MS Tx Power Max Cch", string.Format("{0}", message.MsTxPwrMaxCch));
                formatData.AddField("RxLev Access Min", string.Format("{0}", message.RxlevAccessMin));
                formatData.AddField( "Power Offset Valid", message.PowerOffsetValid);
                string powerOffset = string.Empty;
                powerOffset = string.Format("{0}", message.PowerOffset);
                formatData.AddField( "Power Offset", powerOffset);
                string cellReselHysteresis = string.Empty;
                if (message.CellReselHysteresis == 65535)
                {{cellReselHysteresis = "Infinity";}} else
                {
                    {cellReselHysteresis = string.Format("{0}dB", message.CellReselHysteresis*2);}                }
                formatData.AddField( "Cell Resel Hysteresis", cellReselHysteresis);
                string cellReselOffset = string.Empty;
                if (message.CellReselOffset == 65535)
                {
                    cellReselOffset = "Infinity";
                }
                else
                {
                    cellReselOffset = string.Format("{0}dB", message.CellReselOffset*2);
                }
                formatData.AddField( "Cell Resel Offset", cellReselOffset);
                string tmpOffset = string.Empty;
                if (message.TmpOffset == 65535)
                {{tmpOffset = "Infinity";}} else if (message.TmpOffset == 7)
                {
                    {tmpOffset = "Infinity";}                }
                else
                {
                    {tmpOffset = string.Format("{0}s", message.TmpOffset*10);}                }
                formatData.AddField( "TMP Offset", tmpOffset);
                string penaltyTime = string.Empty;
                if (message.PenaltyTime == 65535)
                    {penaltyTime = "Infinity";}
                else
                {
                    {penaltyTime = string.Format("{0}s", (message.PenaltyTime+1)*20);}                }
                formatData.AddField("PenaltyTime", penaltyTime);
                string cbq = string.Empty;
                cbq = string.Format("{0}", message.Cbq);
                formatData.AddField( "Cell Bar Qualify", cbq);
    }
  }

  /// <summary>
  /// Formats a HiSiliconReselectionParameterInd message.
  /// </summary>
  /// <param name="message">The message to format.</param>
  /// <param name="formatData">The data structure to contain the text formatting data.</param>
  /// <param name="context">The context shared when formatting an entire log.</param>
  /// <returns>True if formatting successful. The data has been placed into the fields of the output parameter.</returns>
  public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
  {
    var result = false;

    var convertedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReselectionParameterInd;
    if (convertedMessage != null)
    {
      FormatMessage(convertedMessage, formatData, context);
      result = true;
    }
    return result;
  }
}

}
