#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Tup
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupMeasurementReportGen2_Idle
    {
      public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Idle ie, FormatData formatData, TextDecoderContext context)
      {
        IeTupSignalStrengthValue8Bit.FormatIE(ie.signalStrength, formatData, context);
      }
      
      public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Idle ie)
      {
        return string.Empty;
      }
      
      public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Idle ie)
      {
        return "Measurement Report - Idle";
      }
    }
}
#pragma warning restore 1591
