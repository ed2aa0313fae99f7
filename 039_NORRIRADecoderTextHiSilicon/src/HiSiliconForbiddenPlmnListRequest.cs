namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Collections.Generic;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;

/// <summary>
/// This class provides formatting for the HiSiliconForbiddenPlmnListRequest message as well as registration for the message with the decoder.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[MessageAttribute(MessageIdentity.HiSiliconForbiddenPlmnListRequest)]
[DisplayName("Forbidden PLMN List Request")]
public static class HiSiliconForbiddenPlmnListRequest
{
  /// <summary>
  /// Formats a HiSiliconForbiddenPlmnListRequest message.
  /// </summary>
  /// <param name="message">The message to format.</param>
  /// <param name="formatData">The data structure to contain the text formatting data.</param>
  /// <param name="context">The context shared when formatting an entire log.</param>
  static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconForbiddenPlmnListRequest message, FormatData formatData, TextDecoderContext context)
  {
    // Use message decoding (optional)
    if (message.TryDecodeMessage())
    {
      // Try to use a message specific callback in the assembly.
      MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("WlNasCustomTextFormatting", System.Reflection.Assembly.GetExecutingAssembly());

      // If the message specific callback was found, invoke it.
      if (formatMethod != null)
      {
        formatMethod.Invoke(null, new object[] { message, formatData, context });
      }
      string startSwitch = string.Empty;
      startSwitch = string.Format("{0}", StartSwitch32Table.Lookup(message.StartSwitch));
      formatData.AddField("Start Switch", startSwitch);
    }
  }

  /// <summary>
  /// Formats a HiSiliconForbiddenPlmnListRequest message.
  /// </summary>
  /// <param name="message">The message to format.</param>
  /// <param name="formatData">The data structure to contain the text formatting data.</param>
  /// <param name="context">The context shared when formatting an entire log.</param>
  /// <returns>True if formatting successful. The data has been placed into the fields of the output parameter.</returns>
  public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
  {
    var result = false;

    var convertedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconForbiddenPlmnListRequest;
    if (convertedMessage != null)
    {
      FormatMessage(convertedMessage, formatData, context);
      result = true;
    }
    return result;
  }
}

}
