using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.WiFi
{
  using NORRIRA.Decoder.Messages.WiFi;

  /// <summary>
  /// NORRIRA decoder implementation for Information Element IeMacAddress
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMacAddress
  {
    /// <summary>
    /// Format a IE for the text decoder
    /// </summary>
    /// <param name="ie">IE to format</param>
    /// <param name="formatData">Formatter</param>
    /// <param name="context">Context</param>
    public static void FormatIE(this NORRIRA.Decoder.Messages.WiFi.IeMacAddress ie, FormatData formatData, TextDecoderContext context)
    {
    }

    /// <summary>
    /// Get IE string representation
    /// </summary>
    /// <returns></returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.WiFi.IeMacAddress ie)
    {
      string str = string.Empty;
      str = string.Format(Decrypt.Decode("\x0062\x001C\x0000\x0016\x0009\x0008\x0003\x0001\x0003\x0000\x0004\x0013\x0060\x0011\x001B\x00C9", 29093), (object) ie.Byte1, (object) ie.Byte2, (object) ie.Byte3, (object) ie.Byte4, (object) ie.Byte5, (object) ie.Byte6);
      return str;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.WiFi.IeMacAddress ie)
    {
      return Decrypt.Decode("\x0069\x000F\x000D\x0000\x000C\x0000\x000E\x0009\x005E", 49054);
    }
  }
}
