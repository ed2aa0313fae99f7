using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUtranCsgCellsReportingDescriptionStruct_9_1_54
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUtranCsgCellsReportingDescriptionStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
    {
      byte? nullable = ie.OptionalUtranCsgFddReportingThreshold;
      int? nullable1;
      if (!nullable.HasValue)
      {
        nullable1 = new int?();
        int? nullable2 = nullable1;
      }
      else
        nullable1 = new int?((int) nullable.GetValueOrDefault());
      int? nullable3 = nullable1;
      if (nullable3.HasValue)
      {
        formatData.AddField("UtranCsgFddReportingThreshold", ie.OptionalUtranCsgFddReportingThreshold);
        formatData.AddField("UtranCsgFddReportingThreshold2", ie.OptionalUtranCsgFddReportingThreshold2);
      }
      nullable = ie.OptionalUtranCsgTddReportingThreshold;
      int? nullable4;
      if (!nullable.HasValue)
      {
        nullable1 = new int?();
        nullable4 = nullable1;
      }
      else
        nullable4 = new int?((int) nullable.GetValueOrDefault());
      int? nullable5 = nullable4;
      if (!nullable5.HasValue)
        return;
      formatData.AddField("UtranCsgTddReportingThreshold", ie.OptionalUtranCsgTddReportingThreshold);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUtranCsgCellsReportingDescriptionStruct_9_1_54 ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUtranCsgCellsReportingDescriptionStruct_9_1_54 ie)
    {
      return "UTRAN CSG Cells Reporting";
    }
  }
}
