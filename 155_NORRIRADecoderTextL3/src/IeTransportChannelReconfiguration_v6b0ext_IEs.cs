namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>
  /// Text format information element methods for TransportChannelReconfiguration_v6b0ext_IEs
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeTransportChannelReconfiguration_v6b0ext_IEs
  {
    /// <summary>
    /// Format TransportChannelReconfiguration_v6b0ext_IEs into formatData
    /// </summary>
    /// <param name="ie">TransportChannelReconfiguration_v6b0ext_IEs to format</param>
    /// <param name="formatData">Supply the method area from textDecoder.Informer.Frames[textDecoder.Informer.Frames.Count - 1]</param>
    /// <param name="context">Used to access decoding context</param>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v6b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.Optionaldl_InformationPerRL_List_v6b0ext != null)
      {
        formatData.BeginIE("dl-InformationPerRL-List-v6b0ext", IeDL_InformationPerRL_List_v6b0ext.GetValueText(ie.Optionaldl_InformationPerRL_List_v6b0ext));
        IeDL_InformationPerRL_List_v6b0ext.FormatIE(ie.Optionaldl_InformationPerRL_List_v6b0ext, formatData, context);
        formatData.EndIE();
      }
    }

    /// <summary>
    /// Brief descripion of TransportChannelReconfiguration_v6b0ext_IEs
    /// </summary>
    /// <param name="ie">TransportChannelReconfiguration_v6b0ext_IEs to describe</param>
    /// <returns>String description</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v6b0ext_IEs ie)
    {
      return "";
    }

    /// <summary>
    /// Get TransportChannelReconfiguration_v6b0ext_IEs
    /// </summary>
    /// <param name="ie">TransportChannelReconfiguration_v6b0ext_IEs</param>
    /// <returns>String name of TransportChannelReconfiguration_v6b0ext_IEs</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v6b0ext_IEs ie)
    {
      return "TransportChannelReconfiguration_v6b0ext_IEs";
    }
  }
}
