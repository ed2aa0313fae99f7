using System.CodeDom.Compiler;

using NORRIRA.Decoder.Text.L3.Tables;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMeasurementParametersDescriptionStruct_9_1_54
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementParametersDescriptionStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
    {
      byte? nullable1 = ie.OptionalMULTIBAND_REPORTING;
      int? nullable2;
      if (!nullable1.HasValue)
      {
        nullable2 = new int?();
        int? nullable3 = nullable2;
      }
      else
        nullable2 = new int?((int) nullable1.GetValueOrDefault());
      int? nullable4 = nullable2;
      if (nullable4.HasValue)
      {
        NORRIRA.Decoder.Framework.Text.FormatData formatData1 = formatData;
        string name = "Multiband reporting";
        string format = "({0}) {1}";
        byte? nullable5 = ie.OptionalMULTIBAND_REPORTING;
        object obj1 = (object) nullable5;
        nullable1 = ie.OptionalMULTIBAND_REPORTING;
        byte num1 = nullable1.Value;
        string text = NORRIRA.Decoder.Text.L3.Tables.multiBandReportingTable.Lookup(num1);
        object obj2 = (object) text;
        formatData1.AddField(name, string.Format(format, obj1, obj2));
      }
      nullable1 = ie.OptionalSERVING_BAND_REPORTING;
      int? nullable6;
      if (!nullable1.HasValue)
      {
        nullable2 = new int?();
        nullable6 = nullable2;
      }
      else
        nullable6 = new int?((int) nullable1.GetValueOrDefault());
      int? nullable7 = nullable6;
      if (nullable7.HasValue)
        formatData.AddField("Serving band reporting", ie.OptionalSERVING_BAND_REPORTING);
      formatData.AddField("Scale ord", string.Format("({0}) {1}", (object) ie.SCALE_ORD, (object) NORRIRA.Decoder.Text.L3.Tables.RrMeasurementScaleOrdTable.Lookup(ie.SCALE_ORD)));
      if (ie.OptionalGSM900 != null)
      {
        formatData.AddField("900 reporting offset", ie.OptionalGSM900._900_REPORTING_OFFSET);
        formatData.AddField("900 reporting threshold", ie.OptionalGSM900._900_REPORTING_THRESHOLD);
      }
      if (ie.OptionalGSM1800 != null)
      {
        formatData.AddField("1800 reporting offset", ie.OptionalGSM1800._1800_REPORTING_OFFSET);
        formatData.AddField("1800 reporting threshold", ie.OptionalGSM1800._1800_REPORTING_THRESHOLD);
      }
      if (ie.OptionalGSM400 != null)
      {
        formatData.AddField("400 reporting offset", ie.OptionalGSM400._400_REPORTING_OFFSET);
        formatData.AddField("400 reporting threshold", ie.OptionalGSM400._400_REPORTING_THRESHOLD);
      }
      if (ie.OptionalGSM1900 != null)
      {
        formatData.AddField("1900 reporting offset", ie.OptionalGSM1900._1900_REPORTING_OFFSET);
        formatData.AddField("1900 reporting threshold", ie.OptionalGSM1900._1900_REPORTING_THRESHOLD);
      }
      if (ie.OptionalGSM850 == null)
        return;
      formatData.AddField("850 reporting offset", ie.OptionalGSM850._850_REPORTING_OFFSET);
      formatData.AddField("850 reporting threshold", ie.OptionalGSM850._850_REPORTING_THRESHOLD);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementParametersDescriptionStruct_9_1_54 ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementParametersDescriptionStruct_9_1_54 ie)
    {
      return "Measurement Parameters Description";
    }
  }
}
