using System.Diagnostics.CodeAnalysis;

using System.Text;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
  public  static class IeUtranCsgMeasurementReport_44_060
  {
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IeUtranCsgMeasurementReport_44_060 ie, FormatData formatData,TextDecoderContext context )
    {
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUtranCsgMeasurementReport_44_060 ie)
    {
        return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUtranCsgMeasurementReport_44_060 ie)
    {
        return "UtranCsgMeasurementReport_44_060";
    }
  }
}
