using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.WiFi
{
  using NORRIRA.Decoder.Messages.WiFi;

  /// <summary>
  /// NORRIRA decoder implementation for Information Element IeUtf8String
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUtf8String
  {
    /// <summary>
    /// Format a IE for the text decoder
    /// </summary>
    /// <param name="ie">IE to format</param>
    /// <param name="formatData">Formatter</param>
    /// <param name="context">Context</param>
    public static void FormatIE(this NORRIRA.Decoder.Messages.WiFi.IeUtf8String ie, FormatData formatData, TextDecoderContext context)
    {
    }

    /// <summary>
    /// Get IE string representation
    /// </summary>
    /// <returns></returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.WiFi.IeUtf8String ie)
    {
      string str = string.Empty;
      str = string.Format(Decrypt.Decode("\x0079\x000C\x0015\x0003\x000A\x0003\x00C9", 59047), System.Text.Encoding.UTF8.GetString(ie.Utf8String.stringBuffer.CharArray));
      return str;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.WiFi.IeUtf8String ie)
    {
      return Decrypt.Decode("\x0079\x000F\x0007\x000F\x0004\x0003\x004A", 54060);
    }
  }
}
