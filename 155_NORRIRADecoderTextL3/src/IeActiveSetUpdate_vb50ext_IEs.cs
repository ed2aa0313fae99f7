namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>
  /// Text format information element methods for ActiveSetUpdate_vb50ext_IEs
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeActiveSetUpdate_vb50ext_IEs
  {
    /// <summary>
    /// Format ActiveSetUpdate_vb50ext_IEs into formatData
    /// </summary>
    /// <param name="ie">ActiveSetUpdate_vb50ext_IEs to format</param>
    /// <param name="formatData">Supply the method area from textDecoder.Informer.Frames[textDecoder.Informer.Frames.Count - 1]</param>
    /// <param name="context">Used to access decoding context</param>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalulOLTDInfoFDD != null)
      {
        formatData.BeginIE("ulOLTDInfoFDD", IeUL_OLTD_InfoFDD.GetValueText(ie.OptionalulOLTDInfoFDD));
        IeUL_OLTD_InfoFDD.FormatIE(ie.OptionalulOLTDInfoFDD, formatData, context);
        formatData.EndIE();
      }

      if (ie.Optionalrl_AdditionInformationList != null)
      {
        formatData.BeginIE("rl-AdditionInformationList", IeRL_AdditionInformationList_vb50ext.GetValueText(ie.Optionalrl_AdditionInformationList));
        IeRL_AdditionInformationList_vb50ext.FormatIE(ie.Optionalrl_AdditionInformationList, formatData, context);
        formatData.EndIE();
      }
    }

    /// <summary>
    /// Brief descripion of ActiveSetUpdate_vb50ext_IEs
    /// </summary>
    /// <param name="ie">IeActiveSetUpdate_vb50ext_IEs to describe</param>
    /// <returns>String description</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_vb50ext_IEs ie)
    {
      return "";
    }

    /// <summary>
    /// Get ActiveSetUpdate_vb50ext_IEs
    /// </summary>
    /// <param name="ie">IeActiveSetUpdate_vb50ext_IEs</param>
    /// <returns>String name of IeActiveSetUpdate_vb50ext_IEs</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_vb50ext_IEs ie)
    {
      return "ActiveSetUpdate_vb50ext_IEs";
    }
  }
}
