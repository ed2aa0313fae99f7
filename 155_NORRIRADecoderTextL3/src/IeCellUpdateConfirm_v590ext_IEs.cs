namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>
  /// Text format information element methods for CellUpdateConfirm_v590ext_IEs
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCellUpdateConfirm_v590ext_IEs
  {
    /// <summary>
    /// Format CellUpdateConfirm_v590ext_IEs into formatData
    /// </summary>
    /// <param name="ie">CellUpdateConfirm_v590ext_IEs to format</param>
    /// <param name="formatData">Supply the method area from textDecoder.Informer.Frames[textDecoder.Informer.Frames.Count - 1]</param>
    /// <param name="context">Used to access decoding context</param>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v590ext_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.Optionaldl_TPC_PowerOffsetPerRL_List != null)
      {
        formatData.BeginIE("dl-TPC-PowerOffsetPerRL-List", IeDL_TPC_PowerOffsetPerRL_List.GetValueText(ie.Optionaldl_TPC_PowerOffsetPerRL_List));
        IeDL_TPC_PowerOffsetPerRL_List.FormatIE(ie.Optionaldl_TPC_PowerOffsetPerRL_List, formatData, context);
        formatData.EndIE();
      }
    }

    /// <summary>
    /// Brief descripion of CellUpdateConfirm_v590ext_IEs
    /// </summary>
    /// <param name="ie">CellUpdateConfirm_v590ext_IEs to describe</param>
    /// <returns>String description</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v590ext_IEs ie)
    {
      return "";
    }

    /// <summary>
    /// Get CellUpdateConfirm_v590ext_IEs
    /// </summary>
    /// <param name="ie">CellUpdateConfirm_v590ext_IEs</param>
    /// <returns>String name of CellUpdateConfirm_v590ext_IEs</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v590ext_IEs ie)
    {
      return "CellUpdateConfirm_v590ext_IEs";
    }
  }
}
