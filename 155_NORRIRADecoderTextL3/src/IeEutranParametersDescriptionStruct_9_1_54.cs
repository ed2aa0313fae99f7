using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeEutranParametersDescriptionStruct_9_1_54
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEutranParametersDescriptionStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("EutranStart", ie.EutranStart);
      formatData.AddField("EutranStop", ie.EutranStop);
      if (ie.OptionalEutranMeasurementParametersDescription != null)
      {
        formatData.BeginIE(IeEutranMeasurementParametersDescriptionStruct_9_1_54.GetName(ie.OptionalEutranMeasurementParametersDescription), IeEutranMeasurementParametersDescriptionStruct_9_1_54.GetValueText(ie.OptionalEutranMeasurementParametersDescription));
        IeEutranMeasurementParametersDescriptionStruct_9_1_54.FormatIE(ie.OptionalEutranMeasurementParametersDescription, formatData, context);
        formatData.EndIE();
      }
      string empty1 = string.Empty;
      if (ie.RepeatedEutranNeighborCells != null)
      {
        formatData.BeginArray("RepeatedEutranNeighborCells", (object) string.Empty);
        foreach (NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNeighborCellsStruct_9_1_54 eutranNeighborCell in ie.RepeatedEutranNeighborCells)
        {
          formatData.BeginArrayItem(empty1);
          formatData.BeginIE(IeRepeatedEutranNeighborCellsStruct_9_1_54.GetName(eutranNeighborCell), IeRepeatedEutranNeighborCellsStruct_9_1_54.GetValueText(eutranNeighborCell));
          IeRepeatedEutranNeighborCellsStruct_9_1_54.FormatIE(eutranNeighborCell, formatData, context);
          formatData.EndIE();
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
      string empty2 = string.Empty;
      if (ie.RepeatedEutranNotAllowedCells != null)
      {
        formatData.BeginArray("RepeatedEutranNotAllowedCells", (object) string.Empty);
        foreach (NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNotAllowedCellsStruct_9_1_54 eutranNotAllowedCell in ie.RepeatedEutranNotAllowedCells)
        {
          formatData.BeginArrayItem(empty2);
          formatData.BeginIE(IeRepeatedEutranNotAllowedCellsStruct_9_1_54.GetName(eutranNotAllowedCell), IeRepeatedEutranNotAllowedCellsStruct_9_1_54.GetValueText(eutranNotAllowedCell));
          IeRepeatedEutranNotAllowedCellsStruct_9_1_54.FormatIE(eutranNotAllowedCell, formatData, context);
          formatData.EndIE();
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
      if (ie.OptionalEutranMeasurementControlParametersDescription == null)
        return;
      formatData.BeginIE(IeEutranMeasurementControlParametersDescriptionStruct_9_1_54.GetName(ie.OptionalEutranMeasurementControlParametersDescription), IeEutranMeasurementControlParametersDescriptionStruct_9_1_54.GetValueText(ie.OptionalEutranMeasurementControlParametersDescription));
      IeEutranMeasurementControlParametersDescriptionStruct_9_1_54.FormatIE(ie.OptionalEutranMeasurementControlParametersDescription, formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEutranParametersDescriptionStruct_9_1_54 ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEutranParametersDescriptionStruct_9_1_54 ie)
    {
      return "EUTRAN Parameters";
    }
  }
}
