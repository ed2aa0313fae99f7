namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>
  /// Text format information element methods for RadioBearerRelease_v890ext_IEs
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRadioBearerRelease_v890ext_IEs
  {
    /// <summary>
    /// Format RadioBearerRelease_v890ext_IEs into formatData
    /// </summary>
    /// <param name="ie">RadioBearerRelease_v890ext_IEs to format</param>
    /// <param name="formatData">Supply the method area from textDecoder.Informer.Frames[textDecoder.Informer.Frames.Count - 1]</param>
    /// <param name="context">Used to access decoding context</param>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v890ext_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.Optionaldl_SecondaryCellInfoFDD_v890ext != null)
      {
        formatData.BeginIE("dl-SecondaryCellInfoFDD-v890ext", IeDL_SecondaryCellInfoFDD_v890ext.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD_v890ext));
        IeDL_SecondaryCellInfoFDD_v890ext.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD_v890ext, formatData, context);
        formatData.EndIE();
      }

      if (ie.Optionaldl_HSPDSCH_Information != null)
      {
        formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r8_ext.GetValueText(ie.Optionaldl_HSPDSCH_Information));
        IeDL_HSPDSCH_Information_r8_ext.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
        formatData.EndIE();
      }
    }

    /// <summary>
    /// Brief descripion of RadioBearerRelease_v890ext_IEs
    /// </summary>
    /// <param name="ie">RadioBearerRelease_v890ext_IEs to describe</param>
    /// <returns>String description</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v890ext_IEs ie)
    {
      return "";
    }

    /// <summary>
    /// Get RadioBearerRelease_v890ext_IEs
    /// </summary>
    /// <param name="ie">RadioBearerRelease_v890ext_IEs</param>
    /// <returns>String name of RadioBearerRelease_v890ext_IEs</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v890ext_IEs ie)
    {
      return "RadioBearerRelease_v890ext_IEs";
    }
  }
}
