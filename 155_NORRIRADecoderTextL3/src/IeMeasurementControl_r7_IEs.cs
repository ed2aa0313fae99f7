namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>
  /// Text format information element methods for MeasurementControl_r7_IEs
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMeasurementControl_r7_IEs
  {
    /// <summary>
    /// Format MeasurementControl_r7_IEs into formatData
    /// </summary>
    /// <param name="ie">MeasurementControl_r7_IEs to format</param>
    /// <param name="formatData">Supply the method area from textDecoder.Informer.Frames[textDecoder.Informer.Frames.Count - 1]</param>
    /// <param name="context">Used to access decoding context</param>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r7_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.BeginIE("measurementIdentity", IeMeasurementIdentity.GetValueText(ie.measurementIdentity));
      IeMeasurementIdentity.FormatIE(ie.measurementIdentity, formatData, context);
      formatData.EndIE();

      formatData.BeginIE("measurementCommand", IeMeasurementCommand_r7.GetValueText(ie.measurementCommand));
      IeMeasurementCommand_r7.FormatIE(ie.measurementCommand, formatData, context);
      formatData.EndIE();

      if (ie.OptionalmeasurementReportingMode != null)
      {
        formatData.BeginIE("measurementReportingMode", IeMeasurementReportingMode.GetValueText(ie.OptionalmeasurementReportingMode));
        IeMeasurementReportingMode.FormatIE(ie.OptionalmeasurementReportingMode, formatData, context);
        formatData.EndIE();
      }

      if (ie.OptionaladditionalMeasurementList != null)
      {
        formatData.BeginIE("additionalMeasurementList", IeAdditionalMeasurementID_List.GetValueText(ie.OptionaladditionalMeasurementList));
        IeAdditionalMeasurementID_List.FormatIE(ie.OptionaladditionalMeasurementList, formatData, context);
        formatData.EndIE();
      }

      if (ie.Optionaldpch_CompressedModeStatusInfo != null)
      {
        formatData.BeginIE("dpch-CompressedModeStatusInfo", IeDPCH_CompressedModeStatusInfo.GetValueText(ie.Optionaldpch_CompressedModeStatusInfo));
        IeDPCH_CompressedModeStatusInfo.FormatIE(ie.Optionaldpch_CompressedModeStatusInfo, formatData, context);
        formatData.EndIE();
      }
    }

    /// <summary>
    /// Brief descripion of MeasurementControl_r7_IEs
    /// </summary>
    /// <param name="ie">MeasurementControl_r7_IEs to describe</param>
    /// <returns>String description</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r7_IEs ie)
    {
      return "";
    }

    /// <summary>
    /// Get MeasurementControl_r7_IEs
    /// </summary>
    /// <param name="ie">MeasurementControl_r7_IEs</param>
    /// <returns>String name of MeasurementControl_r7_IEs</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r7_IEs ie)
    {
      return "MeasurementControl_r7_IEs";
    }
  }
}
