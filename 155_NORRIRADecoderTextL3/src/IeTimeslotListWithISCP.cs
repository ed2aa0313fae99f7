namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>
  /// Text format information element methods for TimeslotListWithISCP
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeTimeslotListWithISCP
  {
    /// <summary>
    /// Format TimeslotListWithISCP into formatData
    /// </summary>
    /// <param name="ie">TimeslotListWithISCP to format</param>
    /// <param name="formatData">Supply the method area from textDecoder.Informer.Frames[textDecoder.Informer.Frames.Count - 1]</param>
    /// <param name="context">Used to access decoding context</param>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeslotListWithISCP ie, FormatData formatData, TextDecoderContext context)
    {
      string tString = string.Empty;

      if (ie._sequence_1 != null)
      {
        formatData.BeginArray("TimeslotListWithISCP", string.Empty);

        foreach (NORRIRA.Decoder.Messages.L3.IeTimeslotWithISCP v in ie._sequence_1)
        {
          formatData.BeginArrayItem(tString);
          IeTimeslotWithISCP.FormatIE(v, formatData, context);
          formatData.EndArrayItem();
        }

        formatData.EndArray();
      }
    }

    /// <summary>
    /// Brief descripion of TimeslotListWithISCP
    /// </summary>
    /// <param name="ie">TimeslotListWithISCP to describe</param>
    /// <returns>String description</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeslotListWithISCP ie)
    {
      return "";
    }

    /// <summary>
    /// Get TimeslotListWithISCP
    /// </summary>
    /// <param name="ie">TimeslotListWithISCP</param>
    /// <returns>String name of TimeslotListWithISCP</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeslotListWithISCP ie)
    {
      return "TimeslotListWithISCP";
    }
  }
}
