using System.Diagnostics.CodeAnalysis;

using System.Text;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
  public  static class IeNC_MeasurementReportStruct_11_2_9
  {
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IeNC_MeasurementReportStruct_11_2_9 ie, FormatData formatData,TextDecoderContext context )
    {
      formatData.AddField ( "NC_MODE", string.Format ( "({0}) {1}", ie.NC_MODE, NC_MODETable.Lookup( ie.NC_MODE ) ) );
      formatData.AddField ( "RXLEV_SERVING_CELL", ie.RXLEV_SERVING_CELL );
      formatData.AddField ( "NUMBER_OF_NC_MEASUREMENTS", ie.NUMBER_OF_NC_MEASUREMENTS );
      IeNcMeasurementsArray.FormatIE ( ie.measurements, formatData, context );
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNC_MeasurementReportStruct_11_2_9 ie)
    {
        return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNC_MeasurementReportStruct_11_2_9 ie)
    {
        return "NC Measurement Report";
    }
  }
}
